using System;
using System.Runtime.InteropServices;

namespace Solredex.CC.Protocols {
  /// <summary>
  /// Root of the message wrappers: owns the native message a wrapper reads and writes, and frees it
  /// on Dispose or finalization.
  /// </summary>
  public abstract unsafe class FamilyBase : IDisposable {
    void* m_Native = null;

    /// <summary>
    /// Allocates a zeroed native message and keeps it for DisposeManaged or Destroy to free.
    /// </summary>
    protected T* Create<T>() where T : unmanaged {
      m_Native = NativeMemory.AllocZeroed( (nuint)sizeof( T ) );
      return (T*)m_Native;
    }

    /// <summary>
    /// Frees the native message on the explicit path. Each level of Dispose calls it, so only the
    /// first call finds something to free.
    /// </summary>
    protected void DisposeManaged() {
      Destroy();
    }

    /// <summary>
    /// Frees the native message on the finalizer path; a second call finds nothing left.
    /// </summary>
    protected void Destroy() {
      if (m_Native != null) {
        NativeMemory.Free( m_Native );
        m_Native = null;
      }
    }

    protected virtual void Dispose( bool disposing ) {}

    public void Dispose() {
      Dispose( true );
      GC.SuppressFinalize( this );
    }

    ~FamilyBase() {
      Dispose( false );
    }
  }
}
