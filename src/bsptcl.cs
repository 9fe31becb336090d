/*
 * Managed wrappers around native protocol message structs, one class per message type, each
 * deriving from BasicProtocolFamily. A wrapper's constructor gets a typed pointer from Create<T>()
 * and keeps it in its own m_Base field. No property has a managed backing field: each one reads or
 * writes through a static NativeProtocol getter or setter. Header properties (Family through End)
 * cast m_Base to FamilyBase* and share one accessor set, while body properties pass the typed
 * pointer so that struct's overload is chosen. Dispose runs DisposeManaged on an explicit call and
 * Destroy on the finalizer path, and hands on to the base Dispose in a finally block on both
 * branches.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Solredex.CC.Protocols {
  public abstract unsafe partial class BasicProtocolFamily : FamilyBase {
    /// <summary>
    /// Abstract base for the message wrappers. Dispose follows the standard pattern: disposing is true for
    /// an explicit Dispose call and false on the finalizer path. The attribute opts this method
    /// into handling corrupted-state exceptions raised by native code, which .NET 4.0 otherwise
    /// keeps from managed handlers.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose( bool disposing ) {
      // Managed cleanup runs only when disposing is true, because on the finalizer path other managed
      // objects this instance refers to may already have been finalized.
      if (disposing) {
        // The try/finally keeps base.Dispose(true) running when DisposeManaged throws; the
        // exception still reaches the caller once the finally block has finished.
        try {

          DisposeManaged();

        }
        finally {

          // Passing the literal true matches the incoming flag, because this branch is entered
          // only when disposing is true.
          base.Dispose( true );

        }

      }
      else {
        // The finalizer path gets the same guard, so FamilyBase still receives Dispose(false) if
        // Destroy throws.
        try {

          // On this path Destroy is the only cleanup call made here, and DisposeManaged is not
          // reached.
          Destroy();

        }
        finally {

          base.Dispose( false );

        }

      }

    }

    /// <summary>
    /// Each subclass declares its own private m_Base of its specific struct type. The two fields
    /// are separate, and because this one is private, subclass properties can only reach their own
    /// pointer.
    /// </summary>
    Solredex.CC.Protocol.BasicProtocolFamily* m_Base = null;

    public BasicProtocolFamily (UInt16 version, UInt16 command, UInt32 sequence, UInt16 flag) {}

    /// <summary>
    /// Every subclass chains to this parameterless constructor implicitly, since none of them names
    /// a base constructor.
    /// </summary>
    public BasicProtocolFamily () {}

  }

  public unsafe partial class ActiveStateReply : BasicProtocolFamily {
    /// <summary>
    /// This override repeats the base pattern, and its finally blocks call
    /// BasicProtocolFamily.Dispose. One Dispose(true) therefore runs DisposeManaged here, then
    /// DisposeManaged again inside the base override, and then FamilyBase's Dispose. The finalizer
    /// path reaches Destroy twice in the same way.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose( bool disposing ) {
      if (disposing) {
        try {

          DisposeManaged();

        }
        finally {

          base.Dispose( true );

        }

      }
      else {
        try {

          Destroy();

        }
        finally {

          base.Dispose( false );

        }

      }

    }

    /// <summary>
    /// Pointer to this message's native struct, typed ActiveStateReply*, and used by every property
    /// below. It is null from the field initializer until the constructor body assigns it.
    /// </summary>
    Solredex.CC.Protocol.ActiveStateReply* m_Base = null;

    public ActiveStateReply () {
      // Create is called with the same struct type the field is declared with, and the body
      // accessors choose their NativeProtocol overloads from that pointer type.
      m_Base = Create<Solredex.CC.Protocol.ActiveStateReply>();
    }

    public byte Family {
      get {
        // The cast only reinterprets the address, so the shared FamilyBase accessor reads the
        // header at the start of this message's struct. The header properties stay correct for a
        // message type only while its struct begins with the FamilyBase layout.
        return NativeProtocol.GetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Version {
      get {
        return NativeProtocol.GetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Command {
      get {
        return NativeProtocol.GetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 Sequence {
      get {
        return NativeProtocol.GetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        // A compound update such as Sequence++ is a get followed by a set, so it costs two native
        // calls. At 4294967295, the unchecked UInt32 addition wraps the stored value to 0.
        NativeProtocol.SetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Flag {
      get {
        return NativeProtocol.GetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        // Flag |= 1 likewise reads the 16-bit value in one call, ORs in the bit, and writes the
        // whole value back in a second call.
        NativeProtocol.SetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public byte End {
      get {
        return NativeProtocol.GetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    /// <summary>
    /// Body fields pass m_Base uncast, typed to this message's struct. Each message type uses its
    /// own accessor pair even for same-named fields: MessageCode here and MessageCode in
    /// FriendDataReply are different overloads, picked by the struct type of m_Base.
    /// </summary>
    public UInt16 MessageCode {
      get {
        return NativeProtocol.GetMessageCode( m_Base );

      }

      set {
        NativeProtocol.SetMessageCode( m_Base,  value );

      }

    }

    public UInt32 TargetID {
      get {
        return NativeProtocol.GetTargetID( m_Base );

      }

      set {
        NativeProtocol.SetTargetID( m_Base,  value );

      }

    }

    /// <summary>
    /// ActiveState is a byte, so assigning an int such as 300 needs an explicit cast, which in
    /// unchecked code stores 300 - 256 = 44.
    /// </summary>
    public byte ActiveState {
      get {
        return NativeProtocol.GetActiveState( m_Base );

      }

      set {
        NativeProtocol.SetActiveState( m_Base,  value );

      }

    }

  }

  public unsafe partial class ActiveStateRequest : BasicProtocolFamily {
    /// <summary>
    /// Same nested disposal chain as ActiveStateReply: this override's cleanup call, then
    /// BasicProtocolFamily's, then FamilyBase's, each step behind its own finally.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose( bool disposing ) {
      if (disposing) {
        try {

          DisposeManaged();

        }
        finally {

          base.Dispose( true );

        }

      }
      else {
        try {

          Destroy();

        }
        finally {

          base.Dispose( false );

        }

      }

    }

    /// <summary>
    /// Pointer set once by the constructor and passed to every accessor; between the field
    /// initializer and that assignment it is null.
    /// </summary>
    Solredex.CC.Protocol.ActiveStateRequest* m_Base = null;

    public ActiveStateRequest () {
      // The type argument ActiveStateRequest makes the returned pointer match the field type.
      m_Base = Create<Solredex.CC.Protocol.ActiveStateRequest>();
    }

    public byte Family {
      get {
        // Same header read as in every message: the cast lets one GetFamily overload serve all
        // struct types.
        return NativeProtocol.GetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Version {
      get {
        return NativeProtocol.GetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Command {
      get {
        return NativeProtocol.GetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 Sequence {
      get {
        return NativeProtocol.GetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Flag {
      get {
        return NativeProtocol.GetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public byte End {
      get {
        return NativeProtocol.GetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 SessionKey {
      get {
        // SessionKey is a full UInt32, so values up to 4294967295 pass through without narrowing.
        // A negative int must be cast first, and (UInt32)(-1) stores 4294967295.
        return NativeProtocol.GetSessionKey( m_Base );

      }

      set {
        NativeProtocol.SetSessionKey( m_Base,  value );

      }

    }

    public UInt32 TargetID {
      get {
        return NativeProtocol.GetTargetID( m_Base );

      }

      set {
        NativeProtocol.SetTargetID( m_Base,  value );

      }

    }

    public byte ActiveState {
      get {
        return NativeProtocol.GetActiveState( m_Base );

      }

      set {
        NativeProtocol.SetActiveState( m_Base,  value );

      }

    }

  }

  public unsafe partial class FriendDataReply : BasicProtocolFamily {
    /// <summary>
    /// Disposal runs in the reverse order of construction: this class's cleanup comes first and the
    /// base classes follow, while construction ran the base constructors before this body called
    /// Create.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose( bool disposing ) {
      if (disposing) {
        try {

          DisposeManaged();

        }
        finally {

          base.Dispose( true );

        }

      }
      else {
        try {

          Destroy();

        }
        finally {

          base.Dispose( false );

        }

      }

    }

    /// <summary>
    /// The field initializer sets null, and the constructor replaces it with the FriendDataReply*
    /// from Create before the new object is returned to any caller.
    /// </summary>
    Solredex.CC.Protocol.FriendDataReply* m_Base = null;

    public FriendDataReply () {
      m_Base = Create<Solredex.CC.Protocol.FriendDataReply>();
    }

    public byte Family {
      get {
        // The header accessors are copied into each class, differing only in the pointer being
        // cast, so a change to the shared header has to be repeated in every class's copy.
        return NativeProtocol.GetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Version {
      get {
        return NativeProtocol.GetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Command {
      get {
        return NativeProtocol.GetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 Sequence {
      get {
        return NativeProtocol.GetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Flag {
      get {
        return NativeProtocol.GetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public byte End {
      get {
        return NativeProtocol.GetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 MessageCode {
      get {
        return NativeProtocol.GetMessageCode( m_Base );

      }

      set {
        NativeProtocol.SetMessageCode( m_Base,  value );

      }

    }

    public UInt16 FriendCount {
      get {
        // FriendCount is a UInt16: an int must be cast to assign it, and (UInt16)70000 wraps in
        // unchecked code to 70000 - 65536 = 4464.
        return NativeProtocol.GetFriendCount( m_Base );

      }

      set {
        NativeProtocol.SetFriendCount( m_Base,  value );

      }

    }

  }

  public unsafe partial class FriendDataRequest : BasicProtocolFamily {
    /// <summary>
    /// The try/finally layout matches the other subclasses: a throw from the cleanup call
    /// propagates only after base.Dispose has run.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose( bool disposing ) {
      if (disposing) {
        try {

          DisposeManaged();

        }
        finally {

          base.Dispose( true );

        }

      }
      else {
        try {

          Destroy();

        }
        finally {

          base.Dispose( false );

        }

      }

    }

    /// <summary>
    /// Typed FriendDataRequest*, the struct whose wrapper exposes SessionKey alongside MessageCode
    /// and FriendCount.
    /// </summary>
    Solredex.CC.Protocol.FriendDataRequest* m_Base = null;

    public FriendDataRequest () {
      // The assignment happens in the body, after the base constructors have finished, so
      // FamilyBase's constructor runs while m_Base is still null.
      m_Base = Create<Solredex.CC.Protocol.FriendDataRequest>();
    }

    public byte Family {
      get {
        return NativeProtocol.GetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Version {
      get {
        // Version is 16 bits wide, so it ranges from 0 to 65535, and it is read through the
        // FamilyBase* view like the rest of the header.
        return NativeProtocol.GetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Command {
      get {
        return NativeProtocol.GetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 Sequence {
      get {
        return NativeProtocol.GetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Flag {
      get {
        return NativeProtocol.GetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public byte End {
      get {
        return NativeProtocol.GetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 MessageCode {
      get {
        return NativeProtocol.GetMessageCode( m_Base );

      }

      set {
        NativeProtocol.SetMessageCode( m_Base,  value );

      }

    }

    public UInt32 SessionKey {
      get {
        // Copying a value between wrappers, as in request.SessionKey = reply.SessionKey, makes one
        // native get on the source and one native set on the target.
        return NativeProtocol.GetSessionKey( m_Base );

      }

      set {
        NativeProtocol.SetSessionKey( m_Base,  value );

      }

    }

    public UInt16 FriendCount {
      get {
        return NativeProtocol.GetFriendCount( m_Base );

      }

      set {
        NativeProtocol.SetFriendCount( m_Base,  value );

      }

    }

  }

  public unsafe partial class GroupDataReply : BasicProtocolFamily {
    /// <summary>
    /// As in every wrapper, the disposing flag alone decides whether DisposeManaged or Destroy runs
    /// at this level; neither branch calls both.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose( bool disposing ) {
      if (disposing) {
        try {

          DisposeManaged();

        }
        finally {

          base.Dispose( true );

        }

      }
      else {
        try {

          Destroy();

        }
        finally {

          base.Dispose( false );

        }

      }

    }

    /// <summary>
    /// Pointer to the GroupDataReply struct, assigned once in the constructor and never reassigned
    /// by any member shown here.
    /// </summary>
    Solredex.CC.Protocol.GroupDataReply* m_Base = null;

    public GroupDataReply () {
      m_Base = Create<Solredex.CC.Protocol.GroupDataReply>();
    }

    public byte Family {
      get {
        return NativeProtocol.GetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Version {
      get {
        return NativeProtocol.GetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Command {
      get {
        // Reading Command and then Sequence makes two separate native calls, so the pair is not
        // read as one snapshot.
        return NativeProtocol.GetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 Sequence {
      get {
        return NativeProtocol.GetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Flag {
      get {
        return NativeProtocol.GetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public byte End {
      get {
        return NativeProtocol.GetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 MessageCode {
      get {
        return NativeProtocol.GetMessageCode( m_Base );

      }

      set {
        NativeProtocol.SetMessageCode( m_Base,  value );

      }

    }

    public UInt16 GroupCount {
      get {
        // GroupCount is a UInt16 ranging from 0 to 65535; the getter returns whatever the accessor
        // reports, with no check against other fields.
        return NativeProtocol.GetGroupCount( m_Base );

      }

      set {
        NativeProtocol.SetGroupCount( m_Base,  value );

      }

    }

  }

  public unsafe partial class GroupDataRequest : BasicProtocolFamily {
    /// <summary>
    /// Same guarded two-branch disposal as the other group and friend wrappers.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose( bool disposing ) {
      if (disposing) {
        try {

          DisposeManaged();

        }
        finally {

          base.Dispose( true );

        }

      }
      else {
        try {

          Destroy();

        }
        finally {

          base.Dispose( false );

        }

      }

    }

    /// <summary>
    /// Typed GroupDataRequest*, which selects the request overloads of GetMessageCode,
    /// GetSessionKey and GetGroupCount.
    /// </summary>
    Solredex.CC.Protocol.GroupDataRequest* m_Base = null;

    public GroupDataRequest () {
      // Until this assignment, m_Base holds the null set by its initializer.
      m_Base = Create<Solredex.CC.Protocol.GroupDataRequest>();
    }

    public byte Family {
      get {
        return NativeProtocol.GetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Version {
      get {
        return NativeProtocol.GetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Command {
      get {
        return NativeProtocol.GetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 Sequence {
      get {
        return NativeProtocol.GetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Flag {
      get {
        return NativeProtocol.GetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public byte End {
      get {
        return NativeProtocol.GetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 MessageCode {
      get {
        return NativeProtocol.GetMessageCode( m_Base );

      }

      set {
        NativeProtocol.SetMessageCode( m_Base,  value );

      }

    }

    public UInt32 SessionKey {
      // SessionKey, MessageCode and GroupCount are each set by an independent native call, so this
      // class imposes no order on their assignment.
      get {
        return NativeProtocol.GetSessionKey( m_Base );

      }

      set {
        NativeProtocol.SetSessionKey( m_Base,  value );

      }

    }

    public UInt16 GroupCount {
      get {
        return NativeProtocol.GetGroupCount( m_Base );

      }

      set {
        NativeProtocol.SetGroupCount( m_Base,  value );

      }

    }

  }

  public unsafe partial class InstantMessage : BasicProtocolFamily {
    /// <summary>
    /// Disposal follows the shared pattern, with each cleanup call guarded so the base Dispose
    /// still runs.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose( bool disposing ) {
      if (disposing) {
        try {

          DisposeManaged();

        }
        finally {

          base.Dispose( true );

        }

      }
      else {
        try {

          Destroy();

        }
        finally {

          base.Dispose( false );

        }

      }

    }

    /// <summary>
    /// Typed InstantMessage*, the struct with the most body properties in this file: nine, against
    /// at most three elsewhere.
    /// </summary>
    Solredex.CC.Protocol.InstantMessage* m_Base = null;

    public InstantMessage () {
      // Create is given InstantMessage, so all nine body accessors resolve to the InstantMessage*
      // overloads.
      m_Base = Create<Solredex.CC.Protocol.InstantMessage>();
    }

    public byte Family {
      get {
        // Header access here is identical to the other wrappers; only the pointer being cast
        // differs.
        return NativeProtocol.GetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Version {
      get {
        return NativeProtocol.GetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Command {
      get {
        return NativeProtocol.GetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 Sequence {
      get {
        return NativeProtocol.GetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Flag {
      get {
        return NativeProtocol.GetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public byte End {
      get {
        return NativeProtocol.GetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 SessionKey {
      get {
        return NativeProtocol.GetSessionKey( m_Base );

      }

      set {
        NativeProtocol.SetSessionKey( m_Base,  value );

      }

    }

    public UInt32 ReceiveID {
      get {
        // ReceiveID is a UInt32 like TargetID elsewhere, but it has its own accessor pair on the
        // InstantMessage* overload.
        return NativeProtocol.GetReceiveID( m_Base );

      }

      set {
        NativeProtocol.SetReceiveID( m_Base,  value );

      }

    }

    public long SendDateTime {
      get {
        // A signed 64-bit value passed through unchanged; this class applies no conversion to or
        // from DateTime.
        return NativeProtocol.GetSendDateTime( m_Base );

      }

      set {
        NativeProtocol.SetSendDateTime( m_Base,  value );

      }

    }

    public UInt16 MessageEncode {
      get {
        return NativeProtocol.GetMessageEncode( m_Base );

      }

      set {
        NativeProtocol.SetMessageEncode( m_Base,  value );

      }

    }

    public UInt16 FontWeight {
      get {
        // The font settings are five separate fields (two UInt16, two byte and one UInt32), each
        // with its own native call, so setting a complete font takes five setter calls.
        return NativeProtocol.GetFontWeight( m_Base );

      }

      set {
        NativeProtocol.SetFontWeight( m_Base,  value );

      }

    }

    public UInt16 FontStyle {
      get {
        return NativeProtocol.GetFontStyle( m_Base );

      }

      set {
        NativeProtocol.SetFontStyle( m_Base,  value );

      }

    }

    public byte FontSize {
      get {
        // FontSize is a byte: (byte)256 stores 0 in unchecked code, so sizes above 255 cannot be
        // represented.
        return NativeProtocol.GetFontSize( m_Base );

      }

      set {
        NativeProtocol.SetFontSize( m_Base,  value );

      }

    }

    public byte FontUnit {
      get {
        return NativeProtocol.GetFontUnit( m_Base );

      }

      set {
        NativeProtocol.SetFontUnit( m_Base,  value );

      }

    }

    public UInt32 FontColor {
      get {
        // All 32 bits of FontColor pass through as given; no channels are split or combined here.
        return NativeProtocol.GetFontColor( m_Base );

      }

      set {
        NativeProtocol.SetFontColor( m_Base,  value );

      }

    }

  }

  public unsafe partial class KeepAlive : BasicProtocolFamily {
    /// <summary>
    /// Standard guarded disposal; the base override runs after this one on both branches.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose( bool disposing ) {
      if (disposing) {
        try {

          DisposeManaged();

        }
        finally {

          base.Dispose( true );

        }

      }
      else {
        try {

          Destroy();

        }
        finally {

          base.Dispose( false );

        }

      }

    }

    /// <summary>
    /// Typed KeepAlive*, which serves only the SessionKey accessor beyond the header.
    /// </summary>
    Solredex.CC.Protocol.KeepAlive* m_Base = null;

    public KeepAlive () {
      // KeepAlive and LoginRecordReply are the two wrappers with a single body property besides
      // the six header properties.
      m_Base = Create<Solredex.CC.Protocol.KeepAlive>();
    }

    public byte Family {
      get {
        // The header is reached through the FamilyBase* cast even here, where the struct adds just
        // one field.
        return NativeProtocol.GetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Version {
      get {
        return NativeProtocol.GetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Command {
      get {
        return NativeProtocol.GetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 Sequence {
      get {
        return NativeProtocol.GetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Flag {
      get {
        return NativeProtocol.GetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public byte End {
      get {
        return NativeProtocol.GetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        // End is a byte like Family, and this class sets it only from the value given, with
        // nothing computed from the body fields.
        NativeProtocol.SetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 SessionKey {
      get {
        // SessionKey is read through the KeepAlive* overload, separate from the same-named
        // accessors of the other message types.
        return NativeProtocol.GetSessionKey( m_Base );

      }

      set {
        NativeProtocol.SetSessionKey( m_Base,  value );

      }

    }

  }

  public unsafe partial class LoginRecordReply : BasicProtocolFamily {
    /// <summary>
    /// Guarded disposal as in the other wrappers, ending in BasicProtocolFamily.Dispose.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose( bool disposing ) {
      if (disposing) {
        try {

          DisposeManaged();

        }
        finally {

          base.Dispose( true );

        }

      }
      else {
        try {

          Destroy();

        }
        finally {

          base.Dispose( false );

        }

      }

    }

    /// <summary>
    /// Typed LoginRecordReply*; MessageCode is its only body field.
    /// </summary>
    Solredex.CC.Protocol.LoginRecordReply* m_Base = null;

    public LoginRecordReply () {
      // The struct pointer is created here, once per wrapper instance.
      m_Base = Create<Solredex.CC.Protocol.LoginRecordReply>();
    }

    public byte Family {
      get {
        return NativeProtocol.GetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Version {
      get {
        return NativeProtocol.GetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Command {
      get {
        return NativeProtocol.GetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 Sequence {
      get {
        return NativeProtocol.GetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Flag {
      get {
        return NativeProtocol.GetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public byte End {
      get {
        return NativeProtocol.GetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 MessageCode {
      get {
        // MessageCode is read as a UInt16 from the LoginRecordReply struct through its own
        // overload.
        return NativeProtocol.GetMessageCode( m_Base );

      }

      set {
        NativeProtocol.SetMessageCode( m_Base,  value );

      }

    }

  }

  public unsafe partial class LoginRecordRequest : BasicProtocolFamily {
    /// <summary>
    /// Same two-branch disposal, with the base Dispose reached from a finally block.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose( bool disposing ) {
      if (disposing) {
        try {

          DisposeManaged();

        }
        finally {

          base.Dispose( true );

        }

      }
      else {
        try {

          Destroy();

        }
        finally {

          base.Dispose( false );

        }

      }

    }

    /// <summary>
    /// Typed LoginRecordRequest*, used for SessionKey and both screen dimensions.
    /// </summary>
    Solredex.CC.Protocol.LoginRecordRequest* m_Base = null;

    public LoginRecordRequest () {
      // The type argument must stay in step with the field type so the dimension accessors
      // resolve.
      m_Base = Create<Solredex.CC.Protocol.LoginRecordRequest>();
    }

    public byte Family {
      get {
        return NativeProtocol.GetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Version {
      get {
        return NativeProtocol.GetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Command {
      get {
        return NativeProtocol.GetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 Sequence {
      get {
        return NativeProtocol.GetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Flag {
      get {
        return NativeProtocol.GetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public byte End {
      get {
        return NativeProtocol.GetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 SessionKey {
      get {
        return NativeProtocol.GetSessionKey( m_Base );

      }

      set {
        NativeProtocol.SetSessionKey( m_Base,  value );

      }

    }

    public UInt16 ScreenWidthPixel {
      get {
        // ScreenWidthPixel and ScreenHeightPixel are UInt16, so each dimension is limited to
        // 65535; a 1920 by 1080 screen is stored as the two values 1920 and 1080.
        return NativeProtocol.GetScreenWidthPixel( m_Base );

      }

      set {
        NativeProtocol.SetScreenWidthPixel( m_Base,  value );

      }

    }

    public UInt16 ScreenHeightPixel {
      get {
        return NativeProtocol.GetScreenHeightPixel( m_Base );

      }

      set {
        NativeProtocol.SetScreenHeightPixel( m_Base,  value );

      }

    }

  }

  public unsafe partial class LoginReply : BasicProtocolFamily {
    /// <summary>
    /// Last wrapper in the file, with the same guarded disposal as the others.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose( bool disposing ) {
      if (disposing) {
        try {

          DisposeManaged();

        }
        finally {

          base.Dispose( true );

        }

      }
      else {
        try {

          Destroy();

        }
        finally {

          base.Dispose( false );

        }

      }

    }

    /// <summary>
    /// Typed LoginReply*, the only reply wrapper here that also exposes SessionKey.
    /// </summary>
    Solredex.CC.Protocol.LoginReply* m_Base = null;

    public LoginReply () {
      // As in the other wrappers, every property of this instance depends on this assignment
      // having run.
      m_Base = Create<Solredex.CC.Protocol.LoginReply>();
    }

    public byte Family {
      get {
        return NativeProtocol.GetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFamily( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Version {
      get {
        return NativeProtocol.GetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetVersion( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Command {
      get {
        return NativeProtocol.GetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetCommand( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt32 Sequence {
      get {
        return NativeProtocol.GetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetSequence( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 Flag {
      get {
        return NativeProtocol.GetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetFlag( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public byte End {
      get {
        return NativeProtocol.GetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base );

      }

      set {
        NativeProtocol.SetEnd( (Solredex.CC.Protocol.FamilyBase*)m_Base,  value );

      }

    }

    public UInt16 MessageCode {
      get {
        return NativeProtocol.GetMessageCode( m_Base );

      }

      set {
        NativeProtocol.SetMessageCode( m_Base,  value );

      }

    }

    public UInt32 SessionKey {
      get {
        // LoginReply's SessionKey can be read and assigned to another wrapper's SessionKey; that
        // transfer costs one native get and one native set.
        return NativeProtocol.GetSessionKey( m_Base );

      }

      set {
        NativeProtocol.SetSessionKey( m_Base,  value );

      }

    }

    public byte ActiveState {
      get {
        // ActiveState has the same byte width as ActiveStateReply.ActiveState but is read from the
        // LoginReply struct.
        return NativeProtocol.GetActiveState( m_Base );

      }

      set {
        NativeProtocol.SetActiveState( m_Base,  value );

      }

    }

  }

}
