/*
 * Runs xUnit facts against the message wrappers, most of them inside using blocks so that native
 * memory is freed at the end. Most facts compare object arrays with Assert.Equal, so a single
 * failure shows every field's value together. One fact drives double disposal and finalization
 * instead.
 */
using System;
using Xunit;

namespace Solredex.CC.Protocols.Tests {
  /// <summary>
  /// Each message's fields are set to distinct values and read back, so a field that is not held,
  /// or that overlaps another, fails; Family is written after the body, so a body that overlaps
  /// the header fails too.
  /// </summary>
  public class WrapperTests {
    [Fact]
    public void LoginReplyHeader() {
      using (var m = new LoginReply()) {
        // Every byte in these values is different, so if two header fields shared bytes, the later
        // write would make the earlier field stop reading its own value, for example Family no
        // longer reading 0xA1.
        m.Family = 0xA1; m.Version = 0xB2C3; m.Command = 0xD4E5; m.Sequence = 0xF6071829;
        m.Flag = 0x3A4B; m.End = 0x5C; m.MessageCode = 0x6D7E; m.SessionKey = 0x8F90A1B2; m.ActiveState = 0xC3;
        // Expected values carry casts such as (byte) and (UInt16), and 0xF6071829u is written as a
        // uint, because each element is compared boxed and a boxed int never equals a boxed byte
        // of the same number.
        Assert.Equal( new object[] { (byte)0xA1, (UInt16)0xB2C3, (UInt16)0xD4E5, 0xF6071829u, (UInt16)0x3A4B, (byte)0x5C },
          new object[] { m.Family, m.Version, m.Command, m.Sequence, m.Flag, m.End } );
        Assert.Equal( new object[] { (UInt16)0x6D7E, 0x8F90A1B2u, (byte)0xC3 }, new object[] { m.MessageCode, m.SessionKey, m.ActiveState } );
      }
    }

    [Fact]
    public void LoginRequestHeader() {
      using (var m = new LoginRequest()) {
        m.Family = 0x11; m.Version = 0x2233; m.Command = 0x4455; m.Sequence = 0x66778899;
        m.Flag = 0xAABB; m.End = 0xCC; m.ActiveState = 0xDD;
        Assert.Equal( new object[] { (byte)0x11, (UInt16)0x2233, (UInt16)0x4455, 0x66778899u, (UInt16)0xAABB, (byte)0xCC, (byte)0xDD },
          new object[] { m.Family, m.Version, m.Command, m.Sequence, m.Flag, m.End, m.ActiveState } );
      }
    }

    [Fact]
    public void LoginToken() {
      using (var q = new LoginTokenRequest())
      using (var r = new LoginTokenReply()) {
        // Family is never set on q, so reading it back as 0 checks that a new message starts with
        // a zeroed header. The Family of r is written after MessageCode, so a body overlapping the
        // header would lose 0x1234.
        q.Sequence = 7;
        r.MessageCode = 0x1234;
        r.Family = 0xFF;
        Assert.Equal( new object[] { (byte)0, (UInt32)7, (UInt16)0x1234 }, new object[] { q.Family, q.Sequence, r.MessageCode } );
      }
    }

    [Fact]
    public void LoginRecord() {
      using (var q = new LoginRecordRequest())
      using (var r = new LoginRecordReply()) {
        q.SessionKey = 0x01020304; q.ScreenWidthPixel = 1920; q.ScreenHeightPixel = 1080;
        r.MessageCode = 0x0506;
        // The chained assignment stores 0xFF into r.Family first and then into q.Family, and both
        // writes come after the bodies are set.
        q.Family = r.Family = 0xFF;
        Assert.Equal( new object[] { 0x01020304u, (UInt16)1920, (UInt16)1080, (UInt16)0x0506 },
          new object[] { q.SessionKey, q.ScreenWidthPixel, q.ScreenHeightPixel, r.MessageCode } );
      }
    }

    [Fact]
    public void Logout() {
      using (var m = new LogoutRequest()) {
        m.SessionKey = 0xDEADBEEF;
        m.Family = 0xFF;
        Assert.Equal( 0xDEADBEEFu, m.SessionKey );
      }
    }

    [Fact]
    public void KeepAliveSession() {
      using (var m = new KeepAlive()) {
        m.SessionKey = 0xCAFEBABE;
        m.Family = 0xFF;
        Assert.Equal( 0xCAFEBABEu, m.SessionKey );
      }
    }

    [Fact]
    public void FriendData() {
      using (var q = new FriendDataRequest())
      using (var r = new FriendDataReply()) {
        q.MessageCode = 0x1111; q.SessionKey = 0x22223333; q.FriendCount = 0x4444;
        r.MessageCode = 0x5555; r.FriendCount = 0x6666;
        q.Family = r.Family = 0xFF;
        Assert.Equal( new object[] { (UInt16)0x1111, 0x22223333u, (UInt16)0x4444, (UInt16)0x5555, (UInt16)0x6666 },
          new object[] { q.MessageCode, q.SessionKey, q.FriendCount, r.MessageCode, r.FriendCount } );
      }
    }

    [Fact]
    public void GroupData() {
      using (var q = new GroupDataRequest())
      using (var r = new GroupDataReply()) {
        q.MessageCode = 0x1111; q.SessionKey = 0x22223333; q.GroupCount = 0x4444;
        r.MessageCode = 0x5555; r.GroupCount = 0x6666;
        q.Family = r.Family = 0xFF;
        Assert.Equal( new object[] { (UInt16)0x1111, 0x22223333u, (UInt16)0x4444, (UInt16)0x5555, (UInt16)0x6666 },
          new object[] { q.MessageCode, q.SessionKey, q.GroupCount, r.MessageCode, r.GroupCount } );
      }
    }

    [Fact]
    public void ActiveState() {
      using (var q = new ActiveStateRequest())
      using (var r = new ActiveStateReply()) {
        q.SessionKey = 0x10203040; q.TargetID = 0x50607080; q.ActiveState = 0x90;
        r.MessageCode = 0xA0B0; r.TargetID = 0xC0D0E0F0; r.ActiveState = 0x0F;
        q.Family = r.Family = 0xFF;
        Assert.Equal( new object[] { 0x10203040u, 0x50607080u, (byte)0x90, (UInt16)0xA0B0, 0xC0D0E0F0u, (byte)0x0F },
          new object[] { q.SessionKey, q.TargetID, q.ActiveState, r.MessageCode, r.TargetID, r.ActiveState } );
      }
    }

    [Fact]
    public void InstantMessageBody() {
      using (var m = new InstantMessage()) {
        // A negative SendDateTime checks that all eight bytes of the long, including its sign,
        // come back intact.
        m.SessionKey = 0x01010101; m.ReceiveID = 0x02020202; m.SendDateTime = -0x0303030303030303;
        m.MessageEncode = 0x0404; m.FontWeight = 700; m.FontStyle = 0x0606; m.FontSize = 0x07; m.FontUnit = 0x08; m.FontColor = 0x09090909;
        m.Family = 0xFF;
        Assert.Equal( new object[] { 0x01010101u, 0x02020202u, -0x0303030303030303L, (UInt16)0x0404, (UInt16)700, (UInt16)0x0606, (byte)0x07, (byte)0x08, 0x09090909u },
          new object[] { m.SessionKey, m.ReceiveID, m.SendDateTime, m.MessageEncode, m.FontWeight, m.FontStyle, m.FontSize, m.FontUnit, m.FontColor } );
      }
    }

    [Fact]
    public void DisposeTwiceAndFinalize() {
      var m = new InstantMessage();
      // The second Dispose must not throw. MakeGarbage then leaves 200 wrappers undisposed, and
      // GC.Collect followed by WaitForPendingFinalizers lets their finalizers run before a new
      // message is created and used.
      m.Dispose();
      m.Dispose();
      MakeGarbage();
      GC.Collect();
      GC.WaitForPendingFinalizers();
      using (var n = new LoginRequest()) {
        n.ActiveState = 1;
        Assert.Equal( (byte)1, n.ActiveState );
      }
    }

    /// <summary>
    /// Creates 100 KeepAlive and 100 LogoutRequest wrappers, writes one field in each, and drops
    /// them without Dispose, so only finalization can release their memory.
    /// </summary>
    static void MakeGarbage() {
      for (int i = 0; i < 100; i++) {
        new KeepAlive().SessionKey = (UInt32)i;
        new LogoutRequest().SessionKey = (UInt32)i;
      }
    }
  }
}
