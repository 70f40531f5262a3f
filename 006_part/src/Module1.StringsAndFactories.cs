/*
 * Static helpers that work on native string and container objects through raw pointers. Wide
 * strings use 2-byte elements and narrow strings 1-byte elements; each keeps a bound at hwf or hze
 * and moves contents either inline or by handing over a heap pointer. Resizing flows into
 * ResizeString or ResizeNarrowString, then ResetStringStorage or ResetNarrowStringStorage, which
 * copy characters back and free the old block. Many members only return their argument or
 * reinterpret it as another pointer type, so chains of them add no work. Factory pairs build a new
 * managed object per call, and their Destroy chains end in empty base methods.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Minoza.CSTreeBldrBase;

internal partial class Module1
{
	/// <summary>
	/// Calls ReturnHpArg on _Val1 and ignores what it returns, then copies the 8-byte value at the
	/// address PassThroughConfigurationPtr returns into the first 8 bytes of _Arg, and returns
	/// _Arg.
	/// </summary>
	internal static unsafe std.li* InitFromConfiguration(std.li* _Arg, std._One_then_variadic_args_t _One_then_variadic_args, std.hp* _Val1, Minoza.Ultrasound.Configuration** _Val2)
	{
		ReturnHpArg(_Val1);
		*(long*)_Arg = *(long*)PassThroughConfigurationPtr(_Val2);
		return _Arg;
	}

	internal static unsafe void NoOpPointers(void* @this, void* _Dyn)
	{
	}

	/// <summary>
	/// Returns null whatever the arguments are.
	/// </summary>
	internal static unsafe void* GetNullPointer(std._Ref_count_base* _Arg, type_info* _Dest)
	{
		return null;
	}

	internal static unsafe void StoreCount(uint* _Counter, uint _Value)
	{
		*_Counter = _Value;
	}

	internal static unsafe sbyte* ForwardSByte(sbyte* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// A zero first word in the container means no proxy, so the result is null; otherwise the
	/// result is that stored address plus 8. For example, a stored 0x1000 gives 0x1008.
	/// </summary>
	internal static unsafe std._Iterator_base12** GetIteratorHead(std._Container_base12* _Arg)
	{
		return (std._Iterator_base12**)((*(long*)_Arg == 0L) ? 0 : (*(long*)_Arg + 8));
	}

	internal static unsafe ulong* ForwardULong(ulong* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Zeroes only the first 8 bytes of the object.
	/// </summary>
	internal static unsafe void ClearIteratorProxy(std._Iterator_base12* _Cont)
	{
		*(long*)_Cont = 0L;
	}

	/// <summary>
	/// The second argument is ignored and nothing is copied, so this "assignment" only hands back
	/// _Arg.
	/// </summary>
	[SpecialName]
	internal static unsafe std.mk* AssignAllocator(std.mk* _Arg, std.mk* __unnamed000)
	{
		return _Arg;
	}

	/// <summary>
	/// Routes _Right through the base allocator assignment, which copies nothing, so the effect is
	/// only to return _Arg.
	/// </summary>
	internal static unsafe std.jk* AssignFromBase(std.jk* _Arg, std.jk* _Right)
	{
		AssignAllocator((std.mk*)_Arg, (std.mk*)ForwardBaseRight(_Right));
		return _Arg;
	}

	/// <summary>
	/// AssignFromBase runs first, then hvj runs on the same object; callers get back the pointer
	/// they passed in.
	/// </summary>
	internal static unsafe std.aan* ConstructFromBase(std.aan* _Arg, std._One_then_variadic_args_t _One_then_variadic_args, std.jk* _Val1)
	{
		AssignFromBase((std.jk*)_Arg, ForwardBase(_Val1));
		hvj((std.aah*)_Arg);
		return _Arg;
	}

	internal static unsafe std.jk* ForwardBase(std.jk* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.jk* ForwardBaseRight(std.jk* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Moves _Right's contents into _Arg; the value at hwf decides whether characters are copied
	/// inline or the heap pointer is handed over.
	/// </summary>
	internal static unsafe void MoveAssignString(std.cw* _Arg, std.cw* _Right)
	{
		// Below 8, the characters are copied: one more than the value at lbf, so the element after
		// the last one moves too. With lbf at 5, 6 chars move.
		if ((ulong)*(long*)hwf((std.jn*)_Right) < 8)
		{
			MoveWideChars((char*)hwc((std.jn*)_Arg), (char*)hwc((std.jn*)_Right), (ulong)(*(long*)lbf((std.jn*)_Right) + 1));
		}
		else
		{
			// At 8 or above, the pointer stored at _Right's hwc is written into _Arg's hwc slot
			// and _Right's slot is zeroed, so only _Arg refers to the block.
			ConstructPointerFromBase(CastToBaseFromProxy((std.jn*)_Arg), ForwardCharPointerValue((char**)hwc((std.jn*)_Arg)), (char**)hwc((std.jn*)_Right));
			*(long*)hwc((std.jn*)_Right) = 0L;
		}
		*(long*)lbf((std.jn*)_Arg) = *(long*)lbf((std.jn*)_Right);
		*(long*)hwf((std.jn*)_Arg) = *(long*)hwf((std.jn*)_Right);
		// Built is false, so ResetStringStorage frees nothing; the block now belongs to _Arg. It
		// only sets _Right's hwf value to 7 and its size through hwi to 0.
		ResetStringStorage(_Right, false, 0uL);
	}

	internal static unsafe std.cw* ForwardString(std.cw* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void @delete(void* @this, void* _Dyn)
	{
	}

	/// <summary>
	/// Returns the smaller of _Size and the value at hul minus _Off. With a stored 10, _Off 3 and
	/// _Size 20, num is 7 and 7 is returned. If _Off exceeds the stored value, the unsigned
	/// subtraction wraps and _Size comes back unchanged.
	/// </summary>
	internal static unsafe ulong ClampSubstringLength(std.cw* _Arg, ulong _Off, ulong _Size)
	{
		ulong num = (ulong)*(long*)hul((std.jn*)_Arg) - _Off;
		if (_Size <= num)
		{
			return _Size;
		}
		return num;
	}

	/// <summary>
	/// Runs the offset check before hwi, so hwi receives _Off only after ValidateOffset has
	/// compared it with the value at hul.
	/// </summary>
	internal static unsafe std.cw* TrimToOffset(std.cw* _Arg, ulong _Off)
	{
		ValidateOffset(_Arg, _Off);
		hwi(_Arg, _Off);
		return _Arg;
	}

	/// <summary>
	/// Calls hum only when _Off is strictly greater than the value at hul; an offset equal to it
	/// passes.
	/// </summary>
	internal static unsafe void ValidateOffset(std.cw* _Arg, ulong _Off)
	{
		if ((ulong)*(long*)hul((std.jn*)_Arg) < _Off)
		{
			hum(_Arg);
		}
	}

	/// <summary>
	/// _N counts 2-byte chars, so the byte count given to memmove is _N * 2. Overlapping ranges are
	/// allowed.
	/// </summary>
	internal static unsafe char* wmemmove(char* _S1, char* _S2, ulong _N)
	{
		return (char*)memmove((void*)_S1, (void*)_S2, _N * 2);
	}

	/// <summary>
	/// A zero count returns _First1 without calling memmove.
	/// </summary>
	internal static unsafe char* MoveWideChars(char* _First1, char* _First2, ulong _Count)
	{
		if (_Count == 0L)
		{
			return _First1;
		}
		return wmemmove(_First1, _First2, _Count);
	}

	internal static unsafe ulong GetMaxAllocSize(std.mk* @this)
	{
		return long.MaxValue;
	}

	internal static unsafe ulong GetMaxAllocSizeFromAlloc(std.mk* _Al)
	{
		return GetMaxAllocSize(_Al);
	}

	internal static unsafe ulong GetMaxSizeFromBase(std.jk* @this, std._Nil __unnamed000)
	{
		return GetMaxAllocSizeFromAlloc((std.mk*)@this);
	}

	internal static unsafe std.jk* CastToBase(std.aan* @this)
	{
		return (std.jk*)@this;
	}

	internal static unsafe std.jk* CastToBaseFromNode(std.jn* @this)
	{
		return CastToBase((std.aan*)@this);
	}

	/// <summary>
	/// long.MaxValue minus one, that is 9223372036854775806. The guard returns 1 only if the
	/// maximum were 0 or 1.
	/// </summary>
	internal static unsafe ulong GetMaxSizeMinusOne(std.cw* _Arg)
	{
		ulong num = GetMaxSizeFromBase(CastToBaseFromNode((std.jn*)_Arg), default(std._Nil));
		return (num <= 1) ? 1 : num - 1;
	}

	/// <summary>
	/// Passes element size 2 to hyo. DeallocateWideChars passes the same size 2 to hzb, so a block
	/// must be freed with the count used here.
	/// </summary>
	internal static unsafe char* AllocateWideChars(std.mk* _Al, ulong _Count)
	{
		return (char*)hyo(_Count, 2uL, true);
	}

	internal static unsafe char* AllocateWideCharsFromBase(std.jk* @this, ulong _Count)
	{
		return AllocateWideChars((std.mk*)@this, _Count);
	}

	internal static unsafe void ConstructPointerCopy(std.mk* _Al, char** _Ptr, char** _Val)
	{
		char** ptr = (char**)@new(8uL, (void*)_Ptr);
		if (ptr != null)
		{
			*(long*)ptr = *(long*)ForwardCharPointer(_Val);
		}
	}

	internal static unsafe void ConstructPointerFromAlloc(std.mk* _Al, char** _Ptr, char** _Val)
	{
		ConstructPointerCopy(_Al, _Ptr, ForwardCharPointer(_Val));
	}

	internal static unsafe char** ForwardCharPointer(char** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructPointerFromBase(std.jk* @this, char** _Ptr, char** _Val)
	{
		ConstructPointerFromAlloc((std.mk*)@this, _Ptr, ForwardCharPointer(_Val));
	}

	/// <summary>
	/// Returns true when _Newsize is above zero, whichever branch ran.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ResizeString(std.cw* _Arg, ulong _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
	{
		// Calls hup when the request exceeds GetMaxSizeMinusOne, before any storage is touched.
		if (GetMaxSizeMinusOne(_Arg) < _Newsize)
		{
			hup(_Arg);
		}
		// A request above the value at hwf goes to hvc, together with the current value at lbf.
		if ((ulong)*(long*)hwf((std.jn*)_Arg) < _Newsize)
		{
			hvc(_Arg, _Newsize, (ulong)*(long*)lbf((std.jn*)_Arg));
		}
		else if (_Trim && _Newsize < 8)
		{
			// Trimming below 8 moves the contents back inline, keeping at most the smaller of
			// _Newsize and lbf. With _Newsize 5 and lbf 10, 5 chars are kept.
			ResetStringStorage(_Arg, true, (_Newsize < (ulong)*(long*)lbf((std.jn*)_Arg)) ? _Newsize : (ulong)*(long*)lbf((std.jn*)_Arg));
		}
		else if (_Newsize == 0L)
		{
			// With no trim and size 0, only hwi(_Arg, 0) runs and the buffer at hwc stays as it
			// is.
			hwi(_Arg, 0uL);
		}
		return 0 < _Newsize;
	}

	internal static unsafe std.aah* CastToProxyBase(std.aan* @this)
	{
		return (std.aah*)@this;
	}

	internal static unsafe std.aah* CastToProxyBaseFromNode(std.jn* @this)
	{
		return CastToProxyBase((std.aan*)@this);
	}

	internal static unsafe char* GetBufferPointer(std.jn* @this)
	{
		return hve(CastToProxyBaseFromNode(@this));
	}

	internal static unsafe char* GetStoredCharPointer(std.jn* @this)
	{
		return lbi(CastToProxyFromNode(@this));
	}

	internal static unsafe std.mk* ForwardAllocator(std.mk* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Calls ForwardAllocator and discards its result; _Arg comes back unchanged.
	/// </summary>
	internal static unsafe std.jk* ResetBaseAllocator(std.jk* _Arg)
	{
		ForwardAllocator((std.mk*)_Arg);
		return _Arg;
	}

	internal static unsafe std.aah._Bxty* ForwardBxtyPointer(std.aah._Bxty* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same order as ConstructFromBase, but with no source to assign from, before hvj runs.
	/// </summary>
	internal static unsafe std.aan* ConstructEmptyFromBase(std.aan* _Arg, std._Zero_then_variadic_args_t _Zero_then_variadic_args)
	{
		ResetBaseAllocator((std.jk*)_Arg);
		hvj((std.aah*)_Arg);
		return _Arg;
	}

	internal static unsafe void NoOpBxty(std.aah._Bxty* @this)
	{
	}

	/// <summary>
	/// Reinterprets the object and hands it to hvo.
	/// </summary>
	internal static unsafe void DestroyProxyBase(std.aan* @this)
	{
		hvo((std.aah*)@this);
	}

	internal static unsafe std.pa* AssignVectorAllocator(std.pa* _Arg, std.mk* __unnamed000)
	{
		return _Arg;
	}

	internal static unsafe std.jk* ForwardBaseValue(std.jk* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.mv* AssignVectorFromBase(std.mv* _Arg, std.jk* _Right)
	{
		AssignVectorAllocator((std.pa*)_Arg, (std.mk*)ForwardBaseValue(_Right));
		return _Arg;
	}

	/// <summary>
	/// Passes the proxy view of the node to hxo, the same helper ReleaseContainerBase uses.
	/// </summary>
	internal static unsafe void ReleaseProxyContainer(std.jn* @this)
	{
		hxo((std._Container_base12*)CastToProxyFromNode(@this));
	}

	internal static unsafe std._Container_proxy** GetProxyPointer(std.jn* _Arg)
	{
		return (std._Container_proxy**)CastToProxyFromNode(_Arg);
	}

	/// <summary>
	/// Has an empty body, so none of the ReleaseCharPointer chain does anything to _Ptr.
	/// </summary>
	internal static unsafe void ReleaseCharPointer(std.mk* _Arg, char** _Ptr)
	{
	}

	internal static unsafe void ReleaseCharPointerFromAlloc(std.mk* _Al, char** _Ptr)
	{
		ReleaseCharPointer(_Al, _Ptr);
	}

	internal static unsafe void ReleaseCharPointerFromBase(std.jk* @this, char** _Ptr)
	{
		ReleaseCharPointerFromAlloc((std.mk*)@this, _Ptr);
	}

	internal static unsafe char** ForwardCharPointerValue(char** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies _N * 2 bytes with memcpy. Unlike wmemmove, this is only for ranges that do not
	/// overlap.
	/// </summary>
	internal static unsafe char* wmemcpy(char* _S1, char* _S2, ulong _N)
	{
		return (char*)memcpy((void*)_S1, (void*)_S2, _N * 2);
	}

	internal static unsafe char* CopyWideChars(char* _First1, char* _First2, ulong _Count)
	{
		if (_Count == 0L)
		{
			return _First1;
		}
		return wmemcpy(_First1, _First2, _Count);
	}

	/// <summary>
	/// Element size 2 matches AllocateWideChars, so _Count must be the count that was allocated.
	/// </summary>
	internal static unsafe void DeallocateWideChars(std.mk* _Arg, char* _Ptr, ulong _Count)
	{
		hzb((void*)_Ptr, _Count, 2uL);
	}

	internal static unsafe void DeallocateWideCharsFromBase(std.jk* @this, char* _Ptr, ulong _Count)
	{
		DeallocateWideChars((std.mk*)@this, _Ptr, _Count);
	}

	internal static unsafe std.jk* CastToBaseValue(std.aan* @this)
	{
		return (std.jk*)@this;
	}

	internal static unsafe std.jk* CastToBaseFromProxy(std.jn* @this)
	{
		return CastToBaseValue((std.aan*)@this);
	}

	internal static unsafe std.aah* CastToProxyValue(std.aan* @this)
	{
		return (std.aah*)@this;
	}

	internal static unsafe std.aah* CastToProxyFromNode(std.jn* @this)
	{
		return CastToProxyValue((std.aan*)@this);
	}

	internal static unsafe void CopyWideChar(char* _Left, char* _Right)
	{
		*(ushort*)_Left = *(ushort*)_Right;
	}

	internal static unsafe char* ForwardWideCharPointer(char* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Frees a heap block when _Built is set and the value at hwf is 8 or more. The first _Newsize
	/// chars are first copied into the hwc slot itself, then the value at hwf is reset to 7 and the
	/// size is set through hwi.
	/// </summary>
	internal static unsafe void ResetStringStorage(std.cw* _Arg, [MarshalAs(UnmanagedType.U1)] bool _Built, ulong _Newsize)
	{
		if (_Built && 8 <= (ulong)*(long*)hwf((std.jn*)_Arg))
		{
			// The heap pointer is read into ptr before the copy below, because the copy overwrites
			// the same hwc bytes that hold it.
			char* ptr = (char*)*(long*)hwc((std.jn*)_Arg);
			ReleaseCharPointerFromBase(CastToBaseFromProxy((std.jn*)_Arg), ForwardCharPointerValue((char**)hwc((std.jn*)_Arg)));
			if (0L < _Newsize)
			{
				// Copies into the memory of the hwc slot rather than through the pointer stored
				// there; with _Newsize 0 the copy is skipped.
				CopyWideChars((char*)hwc((std.jn*)_Arg), ForwardWideCharPointer(ptr), _Newsize);
			}
			// Frees with a count one more than the value at hwf. hwf is still unchanged here, so
			// with hwf at 15, 16 chars are released.
			DeallocateWideCharsFromBase(CastToBaseFromProxy((std.jn*)_Arg), ptr, (ulong)(*(long*)hwf((std.jn*)_Arg) + 1L));
		}
		*(long*)hwf((std.jn*)_Arg) = 7L;
		// Runs after hwf has been set to 7, on both the freeing and non-freeing paths.
		hwi(_Arg, _Newsize);
	}

	internal static unsafe std.aba* ForwardAbaValue(std.aba* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.aba* AssignAbaFromRight(std.aba* _Arg, std.aba* _Right)
	{
		AssignAazAllocator((std.aaz*)_Arg, (std.aaz*)ForwardAbaValue(_Right));
		return _Arg;
	}

	/// <summary>
	/// Clears the first 8 bytes and returns the same pointer for chaining.
	/// </summary>
	internal static unsafe std._Container_base12* ZeroContainerBase(std._Container_base12* _Arg)
	{
		*(long*)_Arg = 0L;
		return _Arg;
	}

	internal static unsafe std.abf._Bxty* ForwardAbfBxty(std.abf._Bxty* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Assigns from _Val1 through the allocator step, which copies nothing, then calls hwp on the
	/// result.
	/// </summary>
	internal static unsafe std.abd* ConstructAbdFromAba(std.abd* _Arg, std._One_then_variadic_args_t _One_then_variadic_args, std.aba* _Val1)
	{
		AssignAbaFromRight((std.aba*)_Arg, ForwardAbaArgument(_Val1));
		hwp((std.abf*)_Arg);
		return _Arg;
	}

	internal static unsafe std.aba* ForwardAbaArgument(std.aba* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std._Container_proxy* ForwardContainerProxy(std._Container_proxy* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Each element passed to hyo is 16 bytes; DeallocateContainerProxies frees with the same size.
	/// </summary>
	internal static unsafe std._Container_proxy* AllocateContainerProxies(std.pa* _Al, ulong _Count)
	{
		return (std._Container_proxy*)hyo(_Count, 16uL, true);
	}

	internal static unsafe std._Container_proxy* AllocateContainerProxiesFromVector(std.mv* @this, ulong _Count)
	{
		return AllocateContainerProxies((std.pa*)@this, _Count);
	}

	/// <summary>
	/// Delegates the build to hwv, passing _Val through without reading it.
	/// </summary>
	internal static unsafe void ConstructProxyFromAlloc(std.pa* _Al, std._Container_proxy* _Ptr, std._Container_proxy* _Val)
	{
		hwv(_Al, _Ptr, ForwardProxyArgument(_Val));
	}

	internal static unsafe std._Container_proxy* ForwardProxyArgument(std._Container_proxy* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructProxyFromVector(std.mv* @this, std._Container_proxy* _Ptr, std._Container_proxy* _Val)
	{
		ConstructProxyFromAlloc((std.pa*)@this, _Ptr, ForwardProxyArgument(_Val));
	}

	internal static unsafe std.aaz* ForwardAazArgument(std.aaz* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.aba* AssignAbaFromAaz(std.aba* _Arg, std.aaz* _Right)
	{
		AssignAazAllocator((std.aaz*)_Arg, ForwardAazArgument(_Right));
		return _Arg;
	}

	[SpecialName]
	internal static unsafe std.aaz* AssignAazAllocator(std.aaz* _Arg, std.aaz* __unnamed000)
	{
		return _Arg;
	}

	internal static unsafe std.aaz* CopyAllocatorInto(std.aaz* _Arg, std.aaz* _Al)
	{
		AssignAazAllocator(_Arg, _Al);
		return _Arg;
	}

	internal static unsafe void ReleaseContainerBase(std._Container_base12* @this)
	{
		hxo(@this);
	}

	internal static unsafe void NoOpAbfBxty(std.abf._Bxty* @this)
	{
	}

	internal static unsafe void DestroyAbd(std.abd* @this)
	{
		hxj((std.abf*)@this);
	}

	internal static unsafe std.pa* AssignPaAllocator(std.pa* _Arg, std.aaz* __unnamed000)
	{
		return _Arg;
	}

	internal static unsafe std.aba* ForwardAbaPointer(std.aba* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.mv* AssignVectorFromAba(std.mv* _Arg, std.aba* _Right)
	{
		AssignPaAllocator((std.pa*)_Arg, (std.aaz*)ForwardAbaPointer(_Right));
		return _Arg;
	}

	internal static unsafe void ReleaseAbeContainer(std.abe* @this)
	{
		hxo((std._Container_base12*)CastAbeToAbfValue(@this));
	}

	internal static unsafe void ReleaseProxyNoOp(std.pa* _Al, std._Container_proxy* _Ptr)
	{
	}

	internal static unsafe void ReleaseProxyFromAlloc(std.pa* _Al, std._Container_proxy* _Ptr)
	{
		ReleaseProxyNoOp(_Al, _Ptr);
	}

	internal static unsafe void ReleaseProxyFromVector(std.mv* @this, std._Container_proxy* _Ptr)
	{
		ReleaseProxyFromAlloc((std.pa*)@this, _Ptr);
	}

	/// <summary>
	/// _Count must match the count given to AllocateContainerProxies, since both use size 16.
	/// </summary>
	internal static unsafe void DeallocateContainerProxies(std.pa* _Al, std._Container_proxy* _Ptr, ulong _Count)
	{
		hzb((void*)_Ptr, _Count, 16uL);
	}

	internal static unsafe void DeallocateContainerProxiesFromVector(std.mv* @this, std._Container_proxy* _Ptr, ulong _Count)
	{
		DeallocateContainerProxies((std.pa*)@this, _Ptr, _Count);
	}

	internal static unsafe std._Container_proxy* ForwardProxyValue(std._Container_proxy* _Val)
	{
		return _Val;
	}

	internal static unsafe std._Container_proxy* ForwardProxyValueCopy(std._Container_proxy* _Val)
	{
		return ForwardProxyValue(_Val);
	}

	internal static unsafe std._Container_proxy* ForwardProxyFromVector(std.mv* @this, std._Container_proxy* _Val)
	{
		return ForwardProxyValueCopy(_Val);
	}

	/// <summary>
	/// Reinterprets the object's start as a proxy-pointer slot; no memory is read.
	/// </summary>
	internal static unsafe std._Container_proxy** GetProxyHandle(std.abe* _Arg)
	{
		return (std._Container_proxy**)CastAbeToAbfValue(_Arg);
	}

	/// <summary>
	/// Same clamp as the wide version, but the stored length comes from hyd. With a stored 4, _Off
	/// 1 and _Size 9, it returns 3.
	/// </summary>
	internal static unsafe ulong ClampNarrowSubstringLength(std.fw* _Arg, ulong _Off, ulong _Size)
	{
		ulong num = (ulong)*(long*)hyd((std.abe*)_Arg) - _Off;
		if (_Size <= num)
		{
			return _Size;
		}
		return num;
	}

	/// <summary>
	/// ValidateNarrowOffset may call hye before hzo receives _Off.
	/// </summary>
	internal static unsafe std.fw* TrimNarrowToOffset(std.fw* _Arg, ulong _Off)
	{
		ValidateNarrowOffset(_Arg, _Off);
		hzo(_Arg, _Off);
		return _Arg;
	}

	internal static unsafe void ValidateNarrowOffset(std.fw* _Arg, ulong _Off)
	{
		if ((ulong)*(long*)hyd((std.abe*)_Arg) < _Off)
		{
			hye(_Arg);
		}
	}

	/// <summary>
	/// Bytes equal chars here, so _Count goes to memmove unscaled; a zero count skips the call.
	/// </summary>
	internal static unsafe sbyte* MoveNarrowChars(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		if (_Count == 0L)
		{
			return _First1;
		}
		return (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
	}

	/// <summary>
	/// Always ulong.MaxValue, unlike the wide maximum of long.MaxValue.
	/// </summary>
	internal static unsafe ulong GetNarrowMaxSize(std.aaz* @this)
	{
		return ulong.MaxValue;
	}

	internal static unsafe ulong GetNarrowMaxSizeFromAlloc(std.aaz* _Al)
	{
		return GetNarrowMaxSize(_Al);
	}

	internal static unsafe ulong GetNarrowMaxSizeFromAba(std.aba* @this, std._Nil __unnamed000)
	{
		return GetNarrowMaxSizeFromAlloc((std.aaz*)@this);
	}

	internal static unsafe std.aba* CastAbdToAba(std.abd* @this)
	{
		return (std.aba*)@this;
	}

	internal static unsafe std.aba* CastAbeToAba(std.abe* @this)
	{
		return CastAbdToAba((std.abd*)@this);
	}

	/// <summary>
	/// Gives ulong.MaxValue minus one, 18446744073709551614.
	/// </summary>
	internal static unsafe ulong GetNarrowCapacityMinusOne(std.fw* _Arg)
	{
		ulong num = GetNarrowMaxSizeFromAba(CastAbeToAba((std.abe*)_Arg), default(std._Nil));
		return (num <= 1) ? 1 : num - 1;
	}

	/// <summary>
	/// Element size 1 is passed to hyo, matching DeallocateNarrowChars.
	/// </summary>
	internal static unsafe sbyte* AllocateNarrowChars(std.aaz* @this, ulong _Count)
	{
		return (sbyte*)hyo(_Count, 1uL, true);
	}

	internal static unsafe sbyte* AllocateNarrowCharsFromAba(std.aba* @this, ulong _Count)
	{
		return AllocateNarrowChars((std.aaz*)@this, _Count);
	}

	/// <summary>
	/// _Size is ignored and _Where is returned, so no memory is obtained here.
	/// </summary>
	internal static unsafe void* @new(ulong _Size, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Writes the 8-byte pointer value from _Val into the slot at _Ptr, unless _Ptr is null.
	/// </summary>
	internal static unsafe void ConstructNarrowPointerCopy(std.aaz* _Al, sbyte** _Ptr, sbyte** _Val)
	{
		sbyte** ptr = (sbyte**)@new(8uL, (void*)_Ptr);
		if (ptr != null)
		{
			*(long*)ptr = *(long*)ForwardNarrowPointer(_Val);
		}
	}

	internal static unsafe void ConstructNarrowPointerFromAlloc(std.aaz* _Al, sbyte** _Ptr, sbyte** _Val)
	{
		ConstructNarrowPointerCopy(_Al, _Ptr, ForwardNarrowPointer(_Val));
	}

	internal static unsafe sbyte** ForwardNarrowPointer(sbyte** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructNarrowPointerFromAba(std.aba* @this, sbyte** _Ptr, sbyte** _Val)
	{
		ConstructNarrowPointerFromAlloc((std.aaz*)@this, _Ptr, ForwardNarrowPointer(_Val));
	}

	internal static unsafe void ReleaseNarrowPointer(std.aaz* _Arg, sbyte** _Ptr)
	{
	}

	internal static unsafe void ReleaseNarrowPointerFromAlloc(std.aaz* _Al, sbyte** _Ptr)
	{
		ReleaseNarrowPointer(_Al, _Ptr);
	}

	internal static unsafe void ReleaseNarrowPointerFromAba(std.aba* @this, sbyte** _Ptr)
	{
		ReleaseNarrowPointerFromAlloc((std.aaz*)@this, _Ptr);
	}

	internal static unsafe sbyte** ForwardNarrowPointerValue(sbyte** _Val)
	{
		return _Val;
	}

	internal static unsafe void DeallocateNarrowChars(std.aaz* _Arg, sbyte* _Ptr, ulong _Count)
	{
		hzb((void*)_Ptr, _Count, 1uL);
	}

	internal static unsafe void DeallocateNarrowCharsFromAba(std.aba* @this, sbyte* _Ptr, ulong _Count)
	{
		DeallocateNarrowChars((std.aaz*)@this, _Ptr, _Count);
	}

	internal static unsafe std.aba* CastAbdToAbaValue(std.abd* @this)
	{
		return (std.aba*)@this;
	}

	internal static unsafe std.aba* CastAbeToAbaValue(std.abe* @this)
	{
		return CastAbdToAbaValue((std.abd*)@this);
	}

	/// <summary>
	/// Narrow counterpart of ResetStringStorage, with bound 16 and reset value 15 at hze.
	/// </summary>
	internal static unsafe void ResetNarrowStringStorage(std.fw* _Arg, [MarshalAs(UnmanagedType.U1)] bool _Built, ulong _Newsize)
	{
		if (_Built && 16 <= (ulong)*(long*)hze((std.abe*)_Arg))
		{
			// The old pointer is saved before CopyNarrowChars overwrites the hza slot that holds
			// it.
			sbyte* ptr = (sbyte*)*(long*)hza((std.abe*)_Arg);
			ReleaseNarrowPointerFromAba(CastAbeToAbaValue((std.abe*)_Arg), ForwardNarrowPointerValue((sbyte**)hza((std.abe*)_Arg)));
			if (0L < _Newsize)
			{
				// Copies _Newsize bytes into the hza slot's own memory.
				CopyNarrowChars((sbyte*)hza((std.abe*)_Arg), ForwardNarrowCharPointer(ptr), _Newsize);
			}
			// Frees the value at hze plus 1 bytes; hze is still unchanged at this point.
			DeallocateNarrowCharsFromAba(CastAbeToAbaValue((std.abe*)_Arg), ptr, (ulong)(*(long*)hze((std.abe*)_Arg) + 1L));
		}
		*(long*)hze((std.abe*)_Arg) = 15L;
		// The size is set through hzo after hze has been reset to 15.
		hzo(_Arg, _Newsize);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ResizeNarrowString(std.fw* _Arg, ulong _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
	{
		// hyh is called when _Newsize exceeds ulong.MaxValue minus one.
		if (GetNarrowCapacityMinusOne(_Arg) < _Newsize)
		{
			hyh(_Arg);
		}
		// A request above the value at hze goes to hyv, with the current value at lbm.
		if ((ulong)*(long*)hze((std.abe*)_Arg) < _Newsize)
		{
			hyv(_Arg, _Newsize, (ulong)*(long*)lbm((std.abe*)_Arg));
		}
		else if (_Trim && _Newsize < 16)
		{
			// Trimming under 16 copies back the smaller of _Newsize and lbm. With _Newsize 12 and
			// lbm 8, 8 bytes are kept.
			ResetNarrowStringStorage(_Arg, true, (_Newsize < (ulong)*(long*)lbm((std.abe*)_Arg)) ? _Newsize : (ulong)*(long*)lbm((std.abe*)_Arg));
		}
		else if (_Newsize == 0L)
		{
			hzo(_Arg, 0uL);
		}
		// True for any non-zero _Newsize.
		return 0 < _Newsize;
	}

	/// <summary>
	/// Returns _First1 untouched when _Count is 0; otherwise copies _Count bytes with memcpy.
	/// </summary>
	internal static unsafe sbyte* CopyNarrowChars(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		if (_Count == 0L)
		{
			return _First1;
		}
		return (sbyte*)memcpy((void*)_First1, (void*)_First2, _Count);
	}

	internal static unsafe std.abf* CastAbdToAbf(std.abd* @this)
	{
		return (std.abf*)@this;
	}

	internal static unsafe std.abf* CastAbeToAbf(std.abe* @this)
	{
		return CastAbdToAbf((std.abd*)@this);
	}

	internal static unsafe sbyte* GetNarrowStoredPointer(std.abe* @this)
	{
		return hzi(CastAbeToAbf(@this));
	}

	internal static unsafe sbyte* GetNarrowBufferPointer(std.abe* @this)
	{
		return lbq(CastAbeToAbfValue(@this));
	}

	internal static unsafe std.abf* CastAbdToAbfValue(std.abd* @this)
	{
		return (std.abf*)@this;
	}

	internal static unsafe std.abf* CastAbeToAbfValue(std.abe* @this)
	{
		return CastAbdToAbfValue((std.abd*)@this);
	}

	internal static unsafe void CopyNarrowChar(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	internal static unsafe sbyte* ForwardNarrowCharPointer(sbyte* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Passes the object, viewed as its exception base, to hzu.
	/// </summary>
	internal static unsafe void InitBadAllocException(std.bad_alloc* @this)
	{
		hzu((std.exception*)@this);
	}

	/// <summary>
	/// Calls terminate and does not return to the caller.
	/// </summary>
	internal static void AbortProcess()
	{
		terminate();
	}

	internal static unsafe string ToManagedString(std.cw* _Arg, [MarshalAs(UnmanagedType.U1)] bool _Nt)
	{
		// Returns null only when _Nt is true and ifl(_Arg) is also true. Otherwise a new string is
		// built from the char pointer ifm returns, read up to its first zero char.
		return (!_Nt || !ifl(_Arg)) ? new string(ifm(_Arg)) : null;
	}

	/// <summary>
	/// Each call constructs a fresh managed object and returns whatever ieq produces from it and
	/// _Self.
	/// </summary>
	internal static unsafe LorriTec.ConfigurationPA CreateConfigurationPA(ConfigurationPAFty* _Self)
	{
		return ieq(_Self, new LorriTec.ConfigurationPA());
	}

	/// <summary>
	/// Destroy chains cast the factory to its parent type and end in DestroyConfigurationBase,
	/// whose body is empty, so nothing is released here.
	/// </summary>
	internal static unsafe void DestroyConfigurationPA(ConfigurationPAFty* _Self)
	{
		DestroyConfiguration((ConfigurationFty*)_Self);
	}

	internal static unsafe void DestroyConfiguration(ConfigurationFty* _Self)
	{
		DestroyConfigurationBase((aca*)_Self);
	}

	internal static unsafe void DestroyConfigurationBase(aca* _Self)
	{
	}

	internal static unsafe void DestroyConfigurationUT(ConfigurationUTFty* _Self)
	{
		DestroyConfiguration((ConfigurationFty*)_Self);
	}

	/// <summary>
	/// Each call passes a new object to iet. Its destroy goes through DestroyConfigurationUT to the
	/// same empty base.
	/// </summary>
	internal static unsafe LorriTec.ConfigurationUTPC CreateConfigurationUTPC(ConfigurationUTPCFty* _Self)
	{
		return iet(_Self, new LorriTec.ConfigurationUTPC());
	}

	internal static unsafe void DestroyConfigurationUTPC(ConfigurationUTPCFty* _Self)
	{
		DestroyConfigurationUT((ConfigurationUTFty*)_Self);
	}

	internal static unsafe LorriTec.ConfigurationUTPE CreateConfigurationUTPE(ConfigurationUTPEFty* _Self)
	{
		return ies(_Self, new LorriTec.ConfigurationUTPE());
	}

	internal static unsafe void DestroyConfigurationUTPE(ConfigurationUTPEFty* _Self)
	{
		DestroyConfigurationUT((ConfigurationUTFty*)_Self);
	}

	internal static unsafe LorriTec.ConfigurationTOFD CreateConfigurationTOFD(ConfigurationTOFDFty* _Self)
	{
		return ieu(_Self, new LorriTec.ConfigurationTOFD());
	}

	internal static unsafe void DestroyConfigurationTOFD(ConfigurationTOFDFty* _Self)
	{
		DestroyConfigurationUT((ConfigurationUTFty*)_Self);
	}

	internal static unsafe LorriTec.FormationCompound CreateFormationCompound(FormationCompoundFty* _Self)
	{
		return ieg(_Self, new LorriTec.FormationCompound());
	}

	internal static unsafe void DestroyFormationCompound(FormationCompoundFty* _Self)
	{
		DestroyFormation((FormationFty*)_Self);
	}

	internal static unsafe void DestroyFormation(FormationFty* _Self)
	{
		DestroyFormationBase((acc*)_Self);
	}

	internal static unsafe void DestroyFormationBase(acc* _Self)
	{
	}

	internal static unsafe LorriTec.FormationLinear CreateFormationLinear(FormationLinearFty* _Self)
	{
		return ieh(_Self, new LorriTec.FormationLinear());
	}

	internal static unsafe void DestroyFormationLinear(FormationLinearFty* _Self)
	{
		DestroyFormation((FormationFty*)_Self);
	}

	internal static unsafe LorriTec.FormationSectorial CreateFormationSectorial(FormationSectorialFty* _Self)
	{
		return iei(_Self, new LorriTec.FormationSectorial());
	}

	internal static unsafe void DestroyFormationSectorial(FormationSectorialFty* _Self)
	{
		DestroyFormation((FormationFty*)_Self);
	}

	/// <summary>
	/// Creates a new wedge per call through iec. DestroyUTWedge ends in DestroyWedgeBase, which
	/// does nothing.
	/// </summary>
	internal static unsafe CyroRex.UTWedge CreateUTWedge(UTWedgeFty* _Self)
	{
		return iec(_Self, new CyroRex.UTWedge());
	}

	internal static unsafe void DestroyUTWedge(UTWedgeFty* _Self)
	{
		DestroyWedge((WedgeFty*)_Self);
	}

	internal static unsafe void DestroyWedge(WedgeFty* _Self)
	{
		DestroyWedgeBase((ace*)_Self);
	}

	internal static unsafe void DestroyWedgeBase(ace* _Self)
	{
	}

	internal static unsafe CyroRex.PAWedge CreatePAWedge(PAWedgeFty* _Self)
	{
		return ied(_Self, new CyroRex.PAWedge());
	}

	internal static unsafe void DestroyPAWedge(PAWedgeFty* _Self)
	{
		DestroyWedge((WedgeFty*)_Self);
	}

	internal static unsafe CyroRex.PADualWedge CreatePADualWedge(PADualWedgeFty* _Self)
	{
		return iee(_Self, new CyroRex.PADualWedge());
	}

	/// <summary>
	/// Steps through DestroyPAWedge first, then DestroyWedge, before reaching the empty base.
	/// </summary>
	internal static unsafe void DestroyPADualWedge(PADualWedgeFty* _Self)
	{
		DestroyPAWedge((PAWedgeFty*)_Self);
	}

	internal static unsafe LorriTec.ContactWedge CreateContactWedge(ContactWedgeFty* _Self)
	{
		return ief(_Self, new LorriTec.ContactWedge());
	}

	internal static unsafe void DestroyContactWedge(ContactWedgeFty* _Self)
	{
		DestroyWedge((WedgeFty*)_Self);
	}

	/// <summary>
	/// A new focusing object goes to iek. The matching destroy ends in the empty
	/// DestroyFocusingBase.
	/// </summary>
	internal static unsafe CyroRex.TrueDepthFocusing CreateTrueDepthFocusing(TrueDepthFocusingFty* _Self)
	{
		return iek(_Self, new CyroRex.TrueDepthFocusing());
	}

	internal static unsafe void DestroyTrueDepthFocusing(TrueDepthFocusingFty* _Self)
	{
		DestroyFocusing((FocusingFty*)_Self);
	}

	internal static unsafe void DestroyFocusing(FocusingFty* _Self)
	{
		DestroyFocusingBase((acb*)_Self);
	}

	internal static unsafe void DestroyFocusingBase(acb* _Self)
	{
	}

	/// <summary>
	/// Uses iel with a new object; its destroy takes the same DestroyFocusing path as the other
	/// focusing factory.
	/// </summary>
	internal static unsafe CyroRex.HalfPathFocusing CreateHalfPathFocusing(HalfPathFocusingFty* _Self)
	{
		return iel(_Self, new CyroRex.HalfPathFocusing());
	}

	internal static unsafe void DestroyHalfPathFocusing(HalfPathFocusingFty* _Self)
	{
		DestroyFocusing((FocusingFty*)_Self);
	}
}
