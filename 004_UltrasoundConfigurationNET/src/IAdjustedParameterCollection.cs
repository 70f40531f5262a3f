/*
 * Wraps a native collection of adjusted parameters that can also hold child collections of its own
 * type, so results form a tree walked with two count/index pairs. Each node reports an ObjectType
 * and a 64-bit key from native calls. Fetched children, both parameters and sub-collections, are
 * new wrappers that own their pointer, and each native call is followed by the pending-exception
 * check.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IAdjustedParameterCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IAdjustedParameterCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAdjustedParameterCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAdjustedParameterCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IAdjustedParameterCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Pairs with GetAdjustedParameter; child collections are indexed separately through
  /// GetAdjustedParameterCollectionCount.
  /// </summary>
  public virtual uint GetCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IAdjustedParameterCollection_GetCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameter GetAdjustedParameter(uint index) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IAdjustedParameterCollection_GetAdjustedParameter(swigCPtr, index);
    IAdjustedParameter ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameter(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetAdjustedParameterCollectionCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IAdjustedParameterCollection_GetAdjustedParameterCollectionCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapper of this same class, so a caller can recurse: for each node, read its
  /// GetCount parameters, then visit each index below GetAdjustedParameterCollectionCount the same
  /// way, disposing every wrapper it fetched.
  /// </summary>
  public virtual IAdjustedParameterCollection GetAdjustedParameterCollection(uint index) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IAdjustedParameterCollection_GetAdjustedParameterCollection(swigCPtr, index);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection.ObjectType GetObjectType() {
    // The native int is cast straight to the enum; C# does not check the cast, so a value outside
    // 0 to 4 gives an unnamed ObjectType value.
    IAdjustedParameterCollection.ObjectType ret = (IAdjustedParameterCollection.ObjectType)UltrasoundConfigurationSWIGPINVOKE.IAdjustedParameterCollection_GetObjectType(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong GetObjectKey() {
    ulong ret = UltrasoundConfigurationSWIGPINVOKE.IAdjustedParameterCollection_GetObjectKey(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Members take implicit values 0 to 4 in declaration order, which must match the native
  /// numbering because GetObjectType casts without conversion; reordering the members changes their
  /// meaning.
  /// </summary>
  public enum ObjectType {
    BeamSet,
    Beam,
    Gate,
    Tcg,
    TcgPoint
  }

}

}
