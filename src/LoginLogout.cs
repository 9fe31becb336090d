/*
 * Wraps four native login and logout message structs in managed objects whose properties read and
 * write the native fields through NativeProtocol accessor functions. Each constructor gets its
 * struct pointer from the generic Create of BasicProtocolFamily and stores it in m_Base. The six
 * header properties cast that pointer to FamilyBase*, so one set of accessors serves every message
 * type. The extra field on three of the types passes the typed pointer instead. Dispose splits
 * into an explicit path and a finalizer path, and on both the base class Dispose runs last inside
 * a finally block.
 */
using System;
namespace Solredex.CC.Protocols {
    public partial class LoginRequest : BasicProtocolFamily {
        /// <summary>
        /// Pointer to the native message struct. Every property dereferences it through
        /// NativeProtocol, so it must stay valid from construction until disposal, and no property
        /// checks it for null.
        /// </summary>
        private unsafe Solredex.CC.Protocol.LoginRequest* m_Base;

        public unsafe LoginRequest() {
            // Create is called with the struct type itself, so the returned pointer already has
            // the exact type of m_Base and needs no cast. No field is set here, so each value
            // starts as whatever Create leaves in the struct.
            m_Base = Create<Solredex.CC.Protocol.LoginRequest>();
        }

        protected override void Dispose(bool disposing) {
            // On the explicit path the release is DisposeManaged; the finalizer path takes the
            // other branch.
            if (disposing) {
                // The finally makes base.Dispose(true) run even if DisposeManaged throws, so
                // base-class cleanup is not skipped by a failure in this class's release.
                try {
                    DisposeManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    // The finalizer path uses its own release routine, Destroy, and
                    // still hands false to the base class.
                    Destroy();
                } finally {
                    base.Dispose(false);
                }
            }
        }

        public unsafe byte Family {
            get {
                // The cast reinterprets m_Base as FamilyBase*. It reads the right byte only if the
                // LoginRequest struct begins with the same layout as FamilyBase.
                return global::NativeProtocol.GetFamily((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetFamily((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        /// <summary>
        /// The ushort property type limits the value to 0 through 65535. No other range check
        /// happens before the value reaches SetVersion.
        /// </summary>
        public unsafe ushort Version {
            get {
                return global::NativeProtocol.GetVersion((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetVersion((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe ushort Command {
            get {
                return global::NativeProtocol.GetCommand((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetCommand((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        /// <summary>
        /// The only 32-bit header field. A caller that increments it past 4294967295 wraps to 0 in
        /// unchecked C# arithmetic before the value ever reaches SetSequence.
        /// </summary>
        public unsafe uint Sequence {
            get {
                return global::NativeProtocol.GetSequence((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetSequence((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe ushort Flag {
            get {
                return global::NativeProtocol.GetFlag((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetFlag((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        /// <summary>
        /// Like the other header properties, this goes through the FamilyBase* cast, so it reads
        /// the same header slot in all four message types.
        /// </summary>
        public unsafe byte End {
            get {
                return global::NativeProtocol.GetEnd((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetEnd((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe byte ActiveState {
            get {
                // Unlike the header properties, m_Base is passed uncast here, so the call binds to
                // the NativeProtocol accessor that takes the LoginRequest struct type.
                return global::NativeProtocol.GetActiveState(m_Base);
            }
            set {
                global::NativeProtocol.SetActiveState(m_Base, value);
            }
        }
    }

    public partial class LoginTokenReply : BasicProtocolFamily {
        /// <summary>
        /// Same rule as in LoginRequest: the pointer comes from Create in the constructor and every
        /// property below dereferences it.
        /// </summary>
        private unsafe Solredex.CC.Protocol.LoginTokenReply* m_Base;

        public unsafe LoginTokenReply() {
            m_Base = Create<Solredex.CC.Protocol.LoginTokenReply>();
        }

        /// <summary>
        /// Same two-branch shape as LoginRequest. DisposeManaged then base.Dispose(true) runs when
        /// disposing is true, and Destroy then base.Dispose(false) runs otherwise.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    DisposeManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    // Destroy, not DisposeManaged, is the release on this branch, so a change to
                    // one release routine does not carry over to the other path.
                    Destroy();
                } finally {
                    base.Dispose(false);
                }
            }
        }

        public unsafe byte Family {
            get {
                // The header accessors take FamilyBase*, so this cast is what lets the reply share
                // them with the request types.
                return global::NativeProtocol.GetFamily((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetFamily((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe ushort Version {
            get {
                return global::NativeProtocol.GetVersion((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetVersion((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe ushort Command {
            get {
                return global::NativeProtocol.GetCommand((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetCommand((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        /// <summary>
        /// Sequence is stored as a uint here too, so a reply's value can be compared directly with
        /// the Sequence of a request object.
        /// </summary>
        public unsafe uint Sequence {
            get {
                return global::NativeProtocol.GetSequence((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetSequence((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe ushort Flag {
            get {
                return global::NativeProtocol.GetFlag((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetFlag((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe byte End {
            get {
                return global::NativeProtocol.GetEnd((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetEnd((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe ushort MessageCode {
            get {
                // MessageCode exists only on this type. The typed pointer selects the
                // NativeProtocol overload for the LoginTokenReply struct, and the value is limited
                // to the ushort range.
                return global::NativeProtocol.GetMessageCode(m_Base);
            }
            set {
                global::NativeProtocol.SetMessageCode(m_Base, value);
            }
        }
    }

    public partial class LoginTokenRequest : BasicProtocolFamily {
        /// <summary>
        /// This type exposes only the six shared header properties. Its pointer is still the
        /// specific struct type, so Create allocates that struct rather than a bare FamilyBase.
        /// </summary>
        private unsafe Solredex.CC.Protocol.LoginTokenRequest* m_Base;

        public unsafe LoginTokenRequest() {
            m_Base = Create<Solredex.CC.Protocol.LoginTokenRequest>();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    // As in the other classes, an exception from DisposeManaged still lets the
                    // finally pass true to the base class before the exception propagates.
                    DisposeManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    // If Destroy throws on this branch, the finally still calls
                    // base.Dispose(false).
                    Destroy();
                } finally {
                    base.Dispose(false);
                }
            }
        }

        public unsafe byte Family {
            get {
                return global::NativeProtocol.GetFamily((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetFamily((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe ushort Version {
            get {
                return global::NativeProtocol.GetVersion((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetVersion((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe ushort Command {
            get {
                return global::NativeProtocol.GetCommand((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetCommand((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe uint Sequence {
            get {
                return global::NativeProtocol.GetSequence((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetSequence((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        /// <summary>
        /// Flag is a ushort, so callers can combine bit values up to 0xFFFF before assigning.
        /// Whatever is assigned is passed to SetFlag unchanged.
        /// </summary>
        public unsafe ushort Flag {
            get {
                return global::NativeProtocol.GetFlag((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetFlag((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe byte End {
            get {
                return global::NativeProtocol.GetEnd((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetEnd((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
    }

    public partial class LogoutRequest : BasicProtocolFamily {
        /// <summary>
        /// Same ownership pattern as the other three classes: assigned once in the constructor and
        /// never reassigned.
        /// </summary>
        private unsafe Solredex.CC.Protocol.LogoutRequest* m_Base;

        public unsafe LogoutRequest() {
            m_Base = Create<Solredex.CC.Protocol.LogoutRequest>();
        }

        /// <summary>
        /// Both branches end in base.Dispose with the same disposing value that was received, so
        /// the base class can tell the explicit call from the finalizer call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    DisposeManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    Destroy();
                } finally {
                    base.Dispose(false);
                }
            }
        }

        public unsafe byte Family {
            get {
                // This reads the family byte through the shared FamilyBase accessor, like the
                // other three classes.
                return global::NativeProtocol.GetFamily((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetFamily((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe ushort Version {
            get {
                return global::NativeProtocol.GetVersion((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetVersion((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe ushort Command {
            get {
                return global::NativeProtocol.GetCommand((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetCommand((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe uint Sequence {
            get {
                return global::NativeProtocol.GetSequence((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetSequence((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe ushort Flag {
            get {
                return global::NativeProtocol.GetFlag((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetFlag((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        public unsafe byte End {
            get {
                return global::NativeProtocol.GetEnd((Solredex.CC.Protocol.FamilyBase*)m_Base);
            }
            set {
                global::NativeProtocol.SetEnd((Solredex.CC.Protocol.FamilyBase*)m_Base, value);
            }
        }
        /// <summary>
        /// The one field specific to LogoutRequest, passed to NativeProtocol with the typed
        /// pointer. As a uint, any 32-bit value is accepted, including 0.
        /// </summary>
        public unsafe uint SessionKey {
            get {
                return global::NativeProtocol.GetSessionKey(m_Base);
            }
            set {
                global::NativeProtocol.SetSessionKey(m_Base, value);
            }
        }
    }

} // end of root namespace
