/*
 * Provides one static getter and setter for each native field, and each one dereferences a raw
 * pointer to load or store the value at that field's fixed offset, with no conversion and no
 * checks. FamilyBase is written in full with the Solredex.CC.Protocol namespace because an
 * abstract class of the same name also lives in Solredex.CC.Protocols. Callers must pass a pointer
 * to live memory that holds the named struct. A freed pointer, or one cast to the wrong struct,
 * reads or writes whatever bytes lie at that offset.
 */
using System;

/// <summary>
/// Reads and writes one field of a native message. The header accessors take any message through
/// its FamilyBase* cast; the body accessors take the message's own struct.
/// </summary>
internal static unsafe class NativeProtocol {
  /// <summary>
  /// The header fields sit at fixed offsets within the header: Family at 0, Version at 2, Command
  /// at 4, Sequence at 8, Flag at 12 and End at 14, with the gaps being alignment padding. Header
  /// is the first field of every message struct, so these offsets hold for any message pointer cast
  /// to FamilyBase*.
  /// </summary>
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

  /// <summary>
  /// LoginRequest has a single body byte right after the 16-byte header, so ActiveState is at
  /// offset 16.
  /// </summary>
  internal static byte GetActiveState( Solredex.CC.Protocol.LoginRequest* p ) { return p->ActiveState; }
  internal static void SetActiveState( Solredex.CC.Protocol.LoginRequest* p, byte value ) { p->ActiveState = value; }
  /// <summary>
  /// Overloads of one name differ only by pointer type, and the compiler picks the one whose struct
  /// matches the argument. This GetMessageCode reads offset 16 of a LoginTokenReply, the only body
  /// field that struct has.
  /// </summary>
  internal static UInt16 GetMessageCode( Solredex.CC.Protocol.LoginTokenReply* p ) { return p->MessageCode; }
  internal static void SetMessageCode( Solredex.CC.Protocol.LoginTokenReply* p, UInt16 value ) { p->MessageCode = value; }
  /// <summary>
  /// SessionKey is the only body field of a LogoutRequest, the four bytes at offset 16.
  /// </summary>
  internal static UInt32 GetSessionKey( Solredex.CC.Protocol.LogoutRequest* p ) { return p->SessionKey; }
  internal static void SetSessionKey( Solredex.CC.Protocol.LogoutRequest* p, UInt32 value ) { p->SessionKey = value; }

  /// <summary>
  /// In ActiveStateReply, two padding bytes follow the two-byte MessageCode at 16. That puts the
  /// four-byte TargetID at 20 and ActiveState at 24.
  /// </summary>
  internal static UInt16 GetMessageCode( Solredex.CC.Protocol.ActiveStateReply* p ) { return p->MessageCode; }
  internal static void SetMessageCode( Solredex.CC.Protocol.ActiveStateReply* p, UInt16 value ) { p->MessageCode = value; }
  internal static UInt32 GetTargetID( Solredex.CC.Protocol.ActiveStateReply* p ) { return p->TargetID; }
  internal static void SetTargetID( Solredex.CC.Protocol.ActiveStateReply* p, UInt32 value ) { p->TargetID = value; }
  internal static byte GetActiveState( Solredex.CC.Protocol.ActiveStateReply* p ) { return p->ActiveState; }
  internal static void SetActiveState( Solredex.CC.Protocol.ActiveStateReply* p, byte value ) { p->ActiveState = value; }

  /// <summary>
  /// ActiveStateRequest puts a four-byte SessionKey at 16, where the reply has MessageCode plus
  /// padding, so TargetID and ActiveState again land at 20 and 24.
  /// </summary>
  internal static UInt32 GetSessionKey( Solredex.CC.Protocol.ActiveStateRequest* p ) { return p->SessionKey; }
  internal static void SetSessionKey( Solredex.CC.Protocol.ActiveStateRequest* p, UInt32 value ) { p->SessionKey = value; }
  internal static UInt32 GetTargetID( Solredex.CC.Protocol.ActiveStateRequest* p ) { return p->TargetID; }
  internal static void SetTargetID( Solredex.CC.Protocol.ActiveStateRequest* p, UInt32 value ) { p->TargetID = value; }
  internal static byte GetActiveState( Solredex.CC.Protocol.ActiveStateRequest* p ) { return p->ActiveState; }
  internal static void SetActiveState( Solredex.CC.Protocol.ActiveStateRequest* p, byte value ) { p->ActiveState = value; }

  /// <summary>
  /// FriendDataReply holds two two-byte fields with no padding between them: MessageCode at 16 and
  /// FriendCount at 18.
  /// </summary>
  internal static UInt16 GetMessageCode( Solredex.CC.Protocol.FriendDataReply* p ) { return p->MessageCode; }
  internal static void SetMessageCode( Solredex.CC.Protocol.FriendDataReply* p, UInt16 value ) { p->MessageCode = value; }
  internal static UInt16 GetFriendCount( Solredex.CC.Protocol.FriendDataReply* p ) { return p->FriendCount; }
  internal static void SetFriendCount( Solredex.CC.Protocol.FriendDataReply* p, UInt16 value ) { p->FriendCount = value; }

  /// <summary>
  /// In FriendDataRequest, SessionKey needs four-byte alignment after MessageCode, so it sits at 20
  /// and FriendCount at 24, unlike the reply's FriendCount at 18.
  /// </summary>
  internal static UInt16 GetMessageCode( Solredex.CC.Protocol.FriendDataRequest* p ) { return p->MessageCode; }
  internal static void SetMessageCode( Solredex.CC.Protocol.FriendDataRequest* p, UInt16 value ) { p->MessageCode = value; }
  internal static UInt32 GetSessionKey( Solredex.CC.Protocol.FriendDataRequest* p ) { return p->SessionKey; }
  internal static void SetSessionKey( Solredex.CC.Protocol.FriendDataRequest* p, UInt32 value ) { p->SessionKey = value; }
  internal static UInt16 GetFriendCount( Solredex.CC.Protocol.FriendDataRequest* p ) { return p->FriendCount; }
  internal static void SetFriendCount( Solredex.CC.Protocol.FriendDataRequest* p, UInt16 value ) { p->FriendCount = value; }

  /// <summary>
  /// GroupDataReply has the same layout as FriendDataReply: MessageCode at 16 and GroupCount at 18.
  /// </summary>
  internal static UInt16 GetMessageCode( Solredex.CC.Protocol.GroupDataReply* p ) { return p->MessageCode; }
  internal static void SetMessageCode( Solredex.CC.Protocol.GroupDataReply* p, UInt16 value ) { p->MessageCode = value; }
  internal static UInt16 GetGroupCount( Solredex.CC.Protocol.GroupDataReply* p ) { return p->GroupCount; }
  internal static void SetGroupCount( Solredex.CC.Protocol.GroupDataReply* p, UInt16 value ) { p->GroupCount = value; }

  /// <summary>
  /// GroupDataRequest has the same layout as FriendDataRequest: MessageCode at 16, SessionKey at 20
  /// and GroupCount at 24.
  /// </summary>
  internal static UInt16 GetMessageCode( Solredex.CC.Protocol.GroupDataRequest* p ) { return p->MessageCode; }
  internal static void SetMessageCode( Solredex.CC.Protocol.GroupDataRequest* p, UInt16 value ) { p->MessageCode = value; }
  internal static UInt32 GetSessionKey( Solredex.CC.Protocol.GroupDataRequest* p ) { return p->SessionKey; }
  internal static void SetSessionKey( Solredex.CC.Protocol.GroupDataRequest* p, UInt32 value ) { p->SessionKey = value; }
  internal static UInt16 GetGroupCount( Solredex.CC.Protocol.GroupDataRequest* p ) { return p->GroupCount; }
  internal static void SetGroupCount( Solredex.CC.Protocol.GroupDataRequest* p, UInt16 value ) { p->GroupCount = value; }

  /// <summary>
  /// The InstantMessage body begins with SessionKey at 16 and ReceiveID at 20.
  /// </summary>
  internal static UInt32 GetSessionKey( Solredex.CC.Protocol.InstantMessage* p ) { return p->SessionKey; }
  internal static void SetSessionKey( Solredex.CC.Protocol.InstantMessage* p, UInt32 value ) { p->SessionKey = value; }
  internal static UInt32 GetReceiveID( Solredex.CC.Protocol.InstantMessage* p ) { return p->ReceiveID; }
  internal static void SetReceiveID( Solredex.CC.Protocol.InstantMessage* p, UInt32 value ) { p->ReceiveID = value; }
  /// <summary>
  /// SendDateTime is an eight-byte signed value at offset 24, and it is stored exactly as passed,
  /// such as DateTime ticks or a negative number.
  /// </summary>
  internal static long GetSendDateTime( Solredex.CC.Protocol.InstantMessage* p ) { return p->SendDateTime; }
  internal static void SetSendDateTime( Solredex.CC.Protocol.InstantMessage* p, long value ) { p->SendDateTime = value; }
  /// <summary>
  /// The three two-byte fields follow at 32, 34 and 36. FontSize and FontUnit take single bytes at
  /// 38 and 39, which leaves FontColor aligned at 40.
  /// </summary>
  internal static UInt16 GetMessageEncode( Solredex.CC.Protocol.InstantMessage* p ) { return p->MessageEncode; }
  internal static void SetMessageEncode( Solredex.CC.Protocol.InstantMessage* p, UInt16 value ) { p->MessageEncode = value; }
  internal static UInt16 GetFontWeight( Solredex.CC.Protocol.InstantMessage* p ) { return p->FontWeight; }
  internal static void SetFontWeight( Solredex.CC.Protocol.InstantMessage* p, UInt16 value ) { p->FontWeight = value; }
  internal static UInt16 GetFontStyle( Solredex.CC.Protocol.InstantMessage* p ) { return p->FontStyle; }
  internal static void SetFontStyle( Solredex.CC.Protocol.InstantMessage* p, UInt16 value ) { p->FontStyle = value; }
  /// <summary>
  /// FontSize takes a byte, so a caller holding a size above 255 must narrow it before the call.
  /// </summary>
  internal static byte GetFontSize( Solredex.CC.Protocol.InstantMessage* p ) { return p->FontSize; }
  internal static void SetFontSize( Solredex.CC.Protocol.InstantMessage* p, byte value ) { p->FontSize = value; }
  internal static byte GetFontUnit( Solredex.CC.Protocol.InstantMessage* p ) { return p->FontUnit; }
  internal static void SetFontUnit( Solredex.CC.Protocol.InstantMessage* p, byte value ) { p->FontUnit = value; }
  internal static UInt32 GetFontColor( Solredex.CC.Protocol.InstantMessage* p ) { return p->FontColor; }
  internal static void SetFontColor( Solredex.CC.Protocol.InstantMessage* p, UInt32 value ) { p->FontColor = value; }

  /// <summary>
  /// KeepAlive holds only SessionKey, at offset 16.
  /// </summary>
  internal static UInt32 GetSessionKey( Solredex.CC.Protocol.KeepAlive* p ) { return p->SessionKey; }
  internal static void SetSessionKey( Solredex.CC.Protocol.KeepAlive* p, UInt32 value ) { p->SessionKey = value; }

  /// <summary>
  /// MessageCode at 16 is the only body field of LoginRecordReply.
  /// </summary>
  internal static UInt16 GetMessageCode( Solredex.CC.Protocol.LoginRecordReply* p ) { return p->MessageCode; }
  internal static void SetMessageCode( Solredex.CC.Protocol.LoginRecordReply* p, UInt16 value ) { p->MessageCode = value; }

  /// <summary>
  /// LoginRecordRequest holds SessionKey at 16, then the screen width and height as two-byte values
  /// at 20 and 22, so 1920 and 1080 each fit without narrowing.
  /// </summary>
  internal static UInt32 GetSessionKey( Solredex.CC.Protocol.LoginRecordRequest* p ) { return p->SessionKey; }
  internal static void SetSessionKey( Solredex.CC.Protocol.LoginRecordRequest* p, UInt32 value ) { p->SessionKey = value; }
  internal static UInt16 GetScreenWidthPixel( Solredex.CC.Protocol.LoginRecordRequest* p ) { return p->ScreenWidthPixel; }
  internal static void SetScreenWidthPixel( Solredex.CC.Protocol.LoginRecordRequest* p, UInt16 value ) { p->ScreenWidthPixel = value; }
  internal static UInt16 GetScreenHeightPixel( Solredex.CC.Protocol.LoginRecordRequest* p ) { return p->ScreenHeightPixel; }
  internal static void SetScreenHeightPixel( Solredex.CC.Protocol.LoginRecordRequest* p, UInt16 value ) { p->ScreenHeightPixel = value; }

  /// <summary>
  /// LoginReply holds MessageCode at 16, then two padding bytes, SessionKey at 20 and ActiveState
  /// at 24. For example, SetSessionKey with 0x12345678 writes bytes 20 through 23 and leaves
  /// MessageCode untouched.
  /// </summary>
  internal static UInt16 GetMessageCode( Solredex.CC.Protocol.LoginReply* p ) { return p->MessageCode; }
  internal static void SetMessageCode( Solredex.CC.Protocol.LoginReply* p, UInt16 value ) { p->MessageCode = value; }
  internal static UInt32 GetSessionKey( Solredex.CC.Protocol.LoginReply* p ) { return p->SessionKey; }
  internal static void SetSessionKey( Solredex.CC.Protocol.LoginReply* p, UInt32 value ) { p->SessionKey = value; }
  internal static byte GetActiveState( Solredex.CC.Protocol.LoginReply* p ) { return p->ActiveState; }
  internal static void SetActiveState( Solredex.CC.Protocol.LoginReply* p, byte value ) { p->ActiveState = value; }
}
