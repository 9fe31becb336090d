/*
 * Declares the native layout of the message header and of each message body as blittable structs
 * with default sequential layout. Each field sits at its natural alignment after the one before
 * it, so the structs can live in unmanaged memory and be reached through pointers.
 */
using System;

namespace Solredex.CC.Protocol {
  /// <summary>
  /// The native message header shared by every message. Each message struct below holds it first,
  /// at offset zero, so a pointer to any of them can be cast to FamilyBase*.
  /// </summary>
  internal struct FamilyBase {
    /// <summary>
    /// Field order here fixes every offset: one padding byte follows Family, two follow Command and
    /// one follows End. Moving or resizing a field shifts everything after it, including every body
    /// field, since each body starts at offset 16.
    /// </summary>
    public byte Family;
    public UInt16 Version;
    public UInt16 Command;
    public UInt32 Sequence;
    public UInt16 Flag;
    public byte End;
  }

  /// <summary>
  /// Holds only the header, as LoginTokenRequest does, so a message of this kind has no body
  /// fields.
  /// </summary>
  internal struct BasicProtocolFamily {
    public FamilyBase Header;
  }

  internal struct ActiveStateReply {
    public FamilyBase Header;
    public UInt16 MessageCode;
    public UInt32 TargetID;
    public byte ActiveState;
  }

  internal struct ActiveStateRequest {
    public FamilyBase Header;
    public UInt32 SessionKey;
    public UInt32 TargetID;
    public byte ActiveState;
  }

  internal struct FriendDataReply {
    public FamilyBase Header;
    public UInt16 MessageCode;
    public UInt16 FriendCount;
  }

  internal struct FriendDataRequest {
    public FamilyBase Header;
    public UInt16 MessageCode;
    public UInt32 SessionKey;
    public UInt16 FriendCount;
  }

  internal struct GroupDataReply {
    public FamilyBase Header;
    public UInt16 MessageCode;
    public UInt16 GroupCount;
  }

  internal struct GroupDataRequest {
    public FamilyBase Header;
    public UInt16 MessageCode;
    public UInt32 SessionKey;
    public UInt16 GroupCount;
  }

  internal struct InstantMessage {
    public FamilyBase Header;
    public UInt32 SessionKey;
    public UInt32 ReceiveID;
    /// <summary>
    /// With the 16-byte header and the two four-byte fields before it, this long starts at offset
    /// 24, a multiple of eight, so no padding comes before it.
    /// </summary>
    public long SendDateTime;
    public UInt16 MessageEncode;
    public UInt16 FontWeight;
    public UInt16 FontStyle;
    public byte FontSize;
    public byte FontUnit;
    public UInt32 FontColor;
  }

  internal struct KeepAlive {
    public FamilyBase Header;
    public UInt32 SessionKey;
  }

  internal struct LoginRecordReply {
    public FamilyBase Header;
    public UInt16 MessageCode;
  }

  internal struct LoginRecordRequest {
    public FamilyBase Header;
    public UInt32 SessionKey;
    public UInt16 ScreenWidthPixel;
    public UInt16 ScreenHeightPixel;
  }

  internal struct LoginReply {
    public FamilyBase Header;
    public UInt16 MessageCode;
    public UInt32 SessionKey;
    public byte ActiveState;
  }

  internal struct LoginRequest {
    public FamilyBase Header;
    public byte ActiveState;
  }

  internal struct LoginTokenReply {
    public FamilyBase Header;
    public UInt16 MessageCode;
  }

  internal struct LoginTokenRequest {
    public FamilyBase Header;
  }

  internal struct LogoutRequest {
    public FamilyBase Header;
    public UInt32 SessionKey;
  }
}
