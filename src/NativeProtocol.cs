using System;

/// <summary>
/// Reads and writes one field of a native message. The header accessors take any message through
/// its FamilyBase* cast; the body accessors take the message's own struct.
/// </summary>
internal static unsafe class NativeProtocol {
  internal static byte GetFamily( Solredex.CC.Protocol.FamilyBase* p ) { return p->Family; }
  internal static void SetFamily( Solredex.CC.Protocol.FamilyBase* p, byte value ) { p->Family = value; }
  internal static UInt16 GetVersion( Solredex.CC.Protocol.FamilyBase* p ) { return p->Version; }
  internal static void SetVersion( Solredex.CC.Protocol.FamilyBase* p, UInt16 value ) { p->Version = value; }
  internal static UInt16 GetCommand( Solredex.CC.Protocol.FamilyBase* p ) { return p->Command; }
  internal static void SetCommand( Solredex.CC.Protocol.FamilyBase* p, UInt16 value ) { p->Command = value; }
  internal static UInt32 GetSequence( Solredex.CC.Protocol.FamilyBase* p ) { return p->Sequence; }
  internal static void SetSequence( Solredex.CC.Protocol.FamilyBase* p, UInt32 value ) { p->Sequence = value; }
  internal static UInt16 GetFlag( Solredex.CC.Protocol.FamilyBase* p ) { return p->Flag; }
  internal static void SetFlag( Solredex.CC.Protocol.FamilyBase* p, UInt16 value ) { p->Flag = value; }
  internal static byte GetEnd( Solredex.CC.Protocol.FamilyBase* p ) { return p->End; }
  internal static void SetEnd( Solredex.CC.Protocol.FamilyBase* p, byte value ) { p->End = value; }

  internal static byte GetActiveState( Solredex.CC.Protocol.LoginRequest* p ) { return p->ActiveState; }
  internal static void SetActiveState( Solredex.CC.Protocol.LoginRequest* p, byte value ) { p->ActiveState = value; }
  internal static UInt16 GetMessageCode( Solredex.CC.Protocol.LoginTokenReply* p ) { return p->MessageCode; }
  internal static void SetMessageCode( Solredex.CC.Protocol.LoginTokenReply* p, UInt16 value ) { p->MessageCode = value; }
  internal static UInt32 GetSessionKey( Solredex.CC.Protocol.LogoutRequest* p ) { return p->SessionKey; }
  internal static void SetSessionKey( Solredex.CC.Protocol.LogoutRequest* p, UInt32 value ) { p->SessionKey = value; }
}

/// <summary>
/// The accessors that bsptcl.cs calls: its header members hand on to NativeProtocol, and each body
/// member reads or writes one field of its own message.
/// </summary>
internal static unsafe class Module1 {
  internal static byte er( Solredex.CC.Protocol.FamilyBase* p ) { return NativeProtocol.GetFamily( p ); }
  internal static void eq( Solredex.CC.Protocol.FamilyBase* p, byte value ) { NativeProtocol.SetFamily( p, value ); }
  internal static UInt16 ep( Solredex.CC.Protocol.FamilyBase* p ) { return NativeProtocol.GetVersion( p ); }
  internal static void eo( Solredex.CC.Protocol.FamilyBase* p, UInt16 value ) { NativeProtocol.SetVersion( p, value ); }
  internal static UInt16 en( Solredex.CC.Protocol.FamilyBase* p ) { return NativeProtocol.GetCommand( p ); }
  internal static void em( Solredex.CC.Protocol.FamilyBase* p, UInt16 value ) { NativeProtocol.SetCommand( p, value ); }
  internal static UInt32 el( Solredex.CC.Protocol.FamilyBase* p ) { return NativeProtocol.GetSequence( p ); }
  internal static void ek( Solredex.CC.Protocol.FamilyBase* p, UInt32 value ) { NativeProtocol.SetSequence( p, value ); }
  internal static UInt16 ej( Solredex.CC.Protocol.FamilyBase* p ) { return NativeProtocol.GetFlag( p ); }
  internal static void ei( Solredex.CC.Protocol.FamilyBase* p, UInt16 value ) { NativeProtocol.SetFlag( p, value ); }
  internal static byte eh( Solredex.CC.Protocol.FamilyBase* p ) { return NativeProtocol.GetEnd( p ); }
  internal static void eg( Solredex.CC.Protocol.FamilyBase* p, byte value ) { NativeProtocol.SetEnd( p, value ); }

  internal static UInt16 ef( Solredex.CC.Protocol.ActiveStateReply* p ) { return p->MessageCode; }
  internal static void ee( Solredex.CC.Protocol.ActiveStateReply* p, UInt16 value ) { p->MessageCode = value; }
  internal static UInt32 eb( Solredex.CC.Protocol.ActiveStateReply* p ) { return p->TargetID; }
  internal static void ea( Solredex.CC.Protocol.ActiveStateReply* p, UInt32 value ) { p->TargetID = value; }
  internal static byte dv( Solredex.CC.Protocol.ActiveStateReply* p ) { return p->ActiveState; }
  internal static void du( Solredex.CC.Protocol.ActiveStateReply* p, byte value ) { p->ActiveState = value; }

  internal static UInt32 fe( Solredex.CC.Protocol.ActiveStateRequest* p ) { return p->SessionKey; }
  internal static void fd( Solredex.CC.Protocol.ActiveStateRequest* p, UInt32 value ) { p->SessionKey = value; }
  internal static UInt32 fa( Solredex.CC.Protocol.ActiveStateRequest* p ) { return p->TargetID; }
  internal static void ez( Solredex.CC.Protocol.ActiveStateRequest* p, UInt32 value ) { p->TargetID = value; }
  internal static byte eu( Solredex.CC.Protocol.ActiveStateRequest* p ) { return p->ActiveState; }
  internal static void et( Solredex.CC.Protocol.ActiveStateRequest* p, byte value ) { p->ActiveState = value; }

  internal static UInt16 fn( Solredex.CC.Protocol.FriendDataReply* p ) { return p->MessageCode; }
  internal static void fm( Solredex.CC.Protocol.FriendDataReply* p, UInt16 value ) { p->MessageCode = value; }
  internal static UInt16 fj( Solredex.CC.Protocol.FriendDataReply* p ) { return p->FriendCount; }
  internal static void fi( Solredex.CC.Protocol.FriendDataReply* p, UInt16 value ) { p->FriendCount = value; }

  internal static UInt16 fy( Solredex.CC.Protocol.FriendDataRequest* p ) { return p->MessageCode; }
  internal static void fx( Solredex.CC.Protocol.FriendDataRequest* p, UInt16 value ) { p->MessageCode = value; }
  internal static UInt32 fw( Solredex.CC.Protocol.FriendDataRequest* p ) { return p->SessionKey; }
  internal static void fv( Solredex.CC.Protocol.FriendDataRequest* p, UInt32 value ) { p->SessionKey = value; }
  internal static UInt16 fs( Solredex.CC.Protocol.FriendDataRequest* p ) { return p->FriendCount; }
  internal static void fr( Solredex.CC.Protocol.FriendDataRequest* p, UInt16 value ) { p->FriendCount = value; }

  internal static UInt16 gh( Solredex.CC.Protocol.GroupDataReply* p ) { return p->MessageCode; }
  internal static void gg( Solredex.CC.Protocol.GroupDataReply* p, UInt16 value ) { p->MessageCode = value; }
  internal static UInt16 gd( Solredex.CC.Protocol.GroupDataReply* p ) { return p->GroupCount; }
  internal static void gc( Solredex.CC.Protocol.GroupDataReply* p, UInt16 value ) { p->GroupCount = value; }

  internal static UInt16 gs( Solredex.CC.Protocol.GroupDataRequest* p ) { return p->MessageCode; }
  internal static void gr( Solredex.CC.Protocol.GroupDataRequest* p, UInt16 value ) { p->MessageCode = value; }
  internal static UInt32 gq( Solredex.CC.Protocol.GroupDataRequest* p ) { return p->SessionKey; }
  internal static void gp( Solredex.CC.Protocol.GroupDataRequest* p, UInt32 value ) { p->SessionKey = value; }
  internal static UInt16 gm( Solredex.CC.Protocol.GroupDataRequest* p ) { return p->GroupCount; }
  internal static void gl( Solredex.CC.Protocol.GroupDataRequest* p, UInt16 value ) { p->GroupCount = value; }

  internal static UInt32 ht( Solredex.CC.Protocol.InstantMessage* p ) { return p->SessionKey; }
  internal static void hs( Solredex.CC.Protocol.InstantMessage* p, UInt32 value ) { p->SessionKey = value; }
  internal static UInt32 hp( Solredex.CC.Protocol.InstantMessage* p ) { return p->ReceiveID; }
  internal static void ho( Solredex.CC.Protocol.InstantMessage* p, UInt32 value ) { p->ReceiveID = value; }
  internal static long hl( Solredex.CC.Protocol.InstantMessage* p ) { return p->SendDateTime; }
  internal static void hk( Solredex.CC.Protocol.InstantMessage* p, long value ) { p->SendDateTime = value; }
  internal static UInt16 hj( Solredex.CC.Protocol.InstantMessage* p ) { return p->MessageEncode; }
  internal static void hi( Solredex.CC.Protocol.InstantMessage* p, UInt16 value ) { p->MessageEncode = value; }
  internal static UInt16 hd( Solredex.CC.Protocol.InstantMessage* p ) { return p->FontWeight; }
  internal static void hc( Solredex.CC.Protocol.InstantMessage* p, UInt16 value ) { p->FontWeight = value; }
  internal static UInt16 hb( Solredex.CC.Protocol.InstantMessage* p ) { return p->FontStyle; }
  internal static void ha( Solredex.CC.Protocol.InstantMessage* p, UInt16 value ) { p->FontStyle = value; }
  internal static byte gz( Solredex.CC.Protocol.InstantMessage* p ) { return p->FontSize; }
  internal static void gy( Solredex.CC.Protocol.InstantMessage* p, byte value ) { p->FontSize = value; }
  internal static byte gx( Solredex.CC.Protocol.InstantMessage* p ) { return p->FontUnit; }
  internal static void gw( Solredex.CC.Protocol.InstantMessage* p, byte value ) { p->FontUnit = value; }
  internal static UInt32 gv( Solredex.CC.Protocol.InstantMessage* p ) { return p->FontColor; }
  internal static void gu( Solredex.CC.Protocol.InstantMessage* p, UInt32 value ) { p->FontColor = value; }

  internal static UInt32 hy( Solredex.CC.Protocol.KeepAlive* p ) { return p->SessionKey; }
  internal static void hx( Solredex.CC.Protocol.KeepAlive* p, UInt32 value ) { p->SessionKey = value; }

  internal static UInt16 id( Solredex.CC.Protocol.LoginRecordReply* p ) { return p->MessageCode; }
  internal static void ic( Solredex.CC.Protocol.LoginRecordReply* p, UInt16 value ) { p->MessageCode = value; }

  internal static UInt32 ix( Solredex.CC.Protocol.LoginRecordRequest* p ) { return p->SessionKey; }
  internal static void iw( Solredex.CC.Protocol.LoginRecordRequest* p, UInt32 value ) { p->SessionKey = value; }
  internal static UInt16 ij( Solredex.CC.Protocol.LoginRecordRequest* p ) { return p->ScreenWidthPixel; }
  internal static void ii( Solredex.CC.Protocol.LoginRecordRequest* p, UInt16 value ) { p->ScreenWidthPixel = value; }
  internal static UInt16 ih( Solredex.CC.Protocol.LoginRecordRequest* p ) { return p->ScreenHeightPixel; }
  internal static void ig( Solredex.CC.Protocol.LoginRecordRequest* p, UInt16 value ) { p->ScreenHeightPixel = value; }

  internal static UInt16 jg( Solredex.CC.Protocol.LoginReply* p ) { return p->MessageCode; }
  internal static void jf( Solredex.CC.Protocol.LoginReply* p, UInt16 value ) { p->MessageCode = value; }
  internal static UInt32 je( Solredex.CC.Protocol.LoginReply* p ) { return p->SessionKey; }
  internal static void jd( Solredex.CC.Protocol.LoginReply* p, UInt32 value ) { p->SessionKey = value; }
  internal static byte ja( Solredex.CC.Protocol.LoginReply* p ) { return p->ActiveState; }
  internal static void iz( Solredex.CC.Protocol.LoginReply* p, byte value ) { p->ActiveState = value; }
}
