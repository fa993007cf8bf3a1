/*
 * Handles module load and unload bookkeeping, and provides small helpers that read and write
 * fields of native game objects by byte offset. LoadModule stores a failure message through a
 * GCHandle kept in the first four bytes of the support object and counts itself in referenceCount.
 * If a later step throws, it undoes that count through CleanupAfterFailure. DomainUnload and
 * ProcessExitCallback run the exit callbacks and reset the flags and startup state that
 * NeedsInitialization reads. Container helpers treat a vector as first and last pointers at
 * offsets 4 and 8, with an end of storage at 12 set by ReserveBaseVector. Camera helpers test
 * points and bounding shapes against six 16-byte planes starting at the camera's first byte.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
	/// <summary>
	/// Returns false only when __native_vcclrit_reason equals uint.MaxValue and
	/// __native_dllmain_reason is 0 or 1. For example, dllmain reason 1 with vcclrit reason
	/// MaxValue gives false, while a dllmain reason of 2 or MaxValue gives true whatever the other
	/// value is.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSafeForManagedCode()
	{
		return __native_dllmain_reason == uint.MaxValue || __native_vcclrit_reason != uint.MaxValue || (__native_dllmain_reason != 1U && __native_dllmain_reason != 0U);
	}

	/// <summary>
	/// Does no work beyond the GC.KeepAlive call and always returns 0.
	/// </summary>
	internal unsafe static int DefaultDomainCallback(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True when cfv() holds and kc is clear, or when cfw() holds, ke is clear and the native
	/// startup state is still uninitialized. ProcessExitCallback clears kc and ke and can reset
	/// that state, so this can report true again after it runs.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		return (cfv() && !kc) || (cfw() && !ke && __native_startup_state == __enative_startup_state.__uninitialized);
	}

	/// <summary>
	/// Zeroing initializedFlag makes DomainUnload skip its whole body; zeroing uninitializedFlag in
	/// the next method lets its Interlocked.Exchange succeed once more.
	/// </summary>
	internal static void ClearInitializedFlag()
	{
		initializedFlag = 0;
	}

	internal static void ClearUninitializedFlag()
	{
		uninitializedFlag = 0;
	}

	internal static void ClearStartupFlag()
	{
		startupFlag = false;
	}

	internal static void ResetFirstProgress()
	{
		firstProgress = g.Progress.State.NotStarted;
	}

	internal static void ResetSecondProgress()
	{
		secondProgress = g.Progress.State.NotStarted;
	}

	internal static void ResetThirdProgress()
	{
		thirdProgress = g.Progress.State.NotStarted;
	}

	internal static void ResetFourthProgress()
	{
		fourthProgress = g.Progress.State.NotStarted;
	}

	/// <summary>
	/// The failure message is set before cfy runs, so if cfy throws, whoever reports the failure
	/// through GetHandleText sees this text.
	/// </summary>
	internal unsafe static void InitializeDefaultAppDomain(g.LanguageSupport* self)
	{
		SetHandleText((j*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		Module1.cfy();
	}

	/// <summary>
	/// Sets its own failure message, then registers DomainUnload as the handler through
	/// RegisterUnloadHandler.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void InitializeUnloadHandler(g.LanguageSupport* self)
	{
		SetHandleText((j*)self, "The C++ module failed to load during registration for the unload events.\n");
		Module1.RegisterUnloadHandler(new EventHandler(Module1.DomainUnload));
	}

	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs _exit_callback and clears kc. Only when ki is set does it call _cexit, return the
	/// native startup state to uninitialized and clear ki. ke is cleared in every case, and the
	/// result is always 0.
	/// </summary>
	internal unsafe static int ProcessExitCallback(void* cookie)
	{
		_exit_callback();
		kc = false;
		if (ki)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			ki = false;
		}
		ke = false;
		return 0;
	}

	/// <summary>
	/// Takes the same decrement-then-callback path as CleanupAfterFailure, but the flag guard keeps
	/// repeated unload events from decrementing referenceCount more than once.
	/// </summary>
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void DomainUnload(object source, EventArgs arguments)
	{
		// The exchange on uninitializedFlag lets the body run at most once until
		// ClearUninitializedFlag resets it. It only runs when initializedFlag is nonzero.
		if (initializedFlag != 0 && Interlocked.Exchange(ref uninitializedFlag, 1) == 0)
		{
			// The decrement is taken before the callback runs. cgq runs only for the call that
			// brings referenceCount to zero.
			bool isLastReference = Interlocked.Decrement(ref referenceCount) == 0;
			_app_exit_callback();
			if (isLastReference)
			{
				Module1.cgq();
			}
		}
	}

	/// <summary>
	/// Undoes the referenceCount increment when a step after it threw: it decrements, runs the app
	/// exit callback, and calls cgq if the count reached zero.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void CleanupAfterFailure(g.LanguageSupport* self, Exception innerException)
	{
		try
		{
			bool isLastReference = Interlocked.Decrement(ref referenceCount) == 0;
			Module1.RunAppExitCallback();
			if (isLastReference)
			{
				Module1.cgq();
			}
		}
		catch (Exception ex)
		{
			Module1.ReportCleanupFailure(innerException, ex);
		}
		catch
		{
			Module1.ReportCleanupFailure(innerException, null);
		}
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void LoadModule(g.LanguageSupport* self)
	{
		// Records whether referenceCount was incremented, so the catch blocks undo the count only
		// when this call added one.
		bool registered = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// The handle text is the message reported if loading fails. InitializeDefaultAppDomain
			// and InitializeUnloadHandler overwrite it before their own step, so ReportLoadFailure
			// reports the last stage reached.
			Module1.SetHandleText((j*)self, "The C++ module failed to load.\n");
			// Placing the increment in the finally of an empty try keeps the increment and the
			// registered flag from being separated by a thread abort inside the constrained
			// region.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref referenceCount);
				registered = true;
			}
			// Any exception from cgn reaches the catches below after the increment, so cleanup
			// runs and the reported message is whatever the handle text holds at that moment.
			Module1.cgn(self);
		}
		catch (Exception innerException)
		{
			if (registered)
			{
				Module1.CleanupAfterFailure(self, innerException);
			}
			// The message is read from the handle rather than a constant, so it reflects the last
			// SetHandleText call made before the throw.
			Module1.ReportLoadFailure(Module1.GetHandleText((j*)self), innerException);
		}
		catch
		{
			if (registered)
			{
				Module1.CleanupAfterFailure(self, null);
			}
			Module1.ReportLoadFailure(Module1.GetHandleText((j*)self), null);
		}
	}

	/// <summary>
	/// Must run before any SetHandleText or GetHandleText on self, because those read the handle
	/// stored by AllocateHandle; DestroyLanguageSupport frees it.
	/// </summary>
	internal unsafe static g.LanguageSupport* ConstructLanguageSupport(g.LanguageSupport* self)
	{
		Module1.AllocateHandle((j*)self);
		return self;
	}

	internal unsafe static void DestroyLanguageSupport(g.LanguageSupport* self)
	{
		Module1.FreeHandle((j*)self);
	}

	[DebuggerStepThrough]
	internal unsafe static j* AllocateHandle(j* holder)
	{
		// GCHandle.Alloc(null) makes a normal handle with no target yet. Its value is stored as a
		// 32-bit int in the first four bytes of holder, and the handle helpers below read it back
		// from there.
		IntPtr target = (IntPtr)GCHandle.Alloc(null);
		*(int*)holder = (int)target;
		return holder;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeHandle(j* holder)
	{
		// Frees the handle, then writes 0 to the slot in holder.
		GCHandle handle = (GCHandle)new IntPtr(*(int*)holder);
		handle.Free();
		*(int*)holder = 0;
	}

	[DebuggerStepThrough]
	internal unsafe static j* SetHandleText(j* holder, string text)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(int*)holder);
		// Replaces the target; the string stays reachable through the handle until the next
		// SetHandleText or FreeHandle.
		handle.Target = text;
		return holder;
	}

	internal unsafe static string GetHandleText(j* holder)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(int*)holder);
		// A target that is not a string would throw InvalidCastException here; after
		// AllocateHandle alone the target is null, and null is returned.
		return (string)handle.Target;
	}

	internal unsafe static void RegisterAppDomainCleanup()
	{
		Module1._atexit_m_appdomain(&Module1.chd);
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnsureInitialized()
	{
		// cha is called only when chb reports false, and the second chb call then tells the caller
		// whether cha succeeded.
		if (!Module1.chb())
		{
			Module1.cha();
		}
		return Module1.chb();
	}

	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		if (Module1.EnsureInitialized())
		{
			// The 128 bytes hold 32 four-byte entries, matching __exit_list_size. Begin and end
			// start equal, so the list starts empty, and begin is stored encoded through
			// _encode_pointer.
			IntPtr allocHGlobal = Marshal.AllocHGlobal(128);
			Module1.__onexitbegin_m = (delegate*<void>*)Module1._encode_pointer(allocHGlobal.ToPointer());
			Module1.__onexitend_m = Module1.__onexitbegin_m;
			Module1.__exit_list_size = 32U;
			return 1;
		}
		// Returns 0 and leaves the list fields unset when EnsureInitialized fails.
		return 0;
	}

	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (Module1.EnsureInitialized())
		{
			IntPtr allocHGlobal = Marshal.AllocHGlobal(128);
			Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1._encode_pointer(allocHGlobal.ToPointer());
			Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
			Module1.__exit_list_size_app_domain = 32U;
		}
		// Unlike _initatexit_m, this returns 1 even when EnsureInitialized fails and the list
		// fields were not set.
		return 1;
	}

	[DebuggerStepThrough]
	internal unsafe static ValueType ToGCHandle(g.q* self)
	{
		uint handleValue = (uint)(*(int*)self);
		ValueType result;
		// The first four bytes of self hold a handle value; 0 yields null, and any other value is
		// boxed as a GCHandle.
		if (handleValue != 0U)
		{
			result = GCHandle.FromIntPtr(new IntPtr(handleValue));
		}
		else
		{
			result = null;
		}
		return result;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(g.ThisModule).Module.ModuleHandle;
	}

	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = Module1.GetThisModuleHandle();
		// The pointer value itself is used as a metadata method token in this module.
		// ResolveMethodHandle turns it into a handle, and that handle's native entry point is
		// returned.
		return (delegate*<void*>)moduleHandle.ResolveMethodHandle((int)methodToken).GetFunctionPointer().ToPointer();
	}

	internal unsafe static D3DXVECTOR3* ConstructVector(D3DXVECTOR3* self)
	{
		return self;
	}

	internal unsafe static void RegisterProcessCleanup()
	{
		Module1._atexit_m(&Module1.chr);
	}

	internal unsafe static sbyte* GetLogicErrorMessage(std.logic_error* self)
	{
		// The message is the string object 12 bytes into the logic_error, read through
		// GetStringChars.
		return Module1.GetStringChars((std.di*)((nint)self + 12));
	}

	/// <summary>
	/// This method and the next eleven NodeTo methods return null whatever node is passed.
	/// TextToText, TextToTextConst, UnknownToUnknown and UnknownToUnknownConst instead return their
	/// argument.
	/// </summary>
	internal unsafe static TiXmlDocument* NodeToDocument(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlElement* NodeToElement(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlComment* NodeToComment(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlUnknown* NodeToUnknown(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlText* NodeToText(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlDeclaration* NodeToDeclaration(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlDocument* NodeToDocumentConst(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlElement* NodeToElementConst(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlComment* NodeToCommentConst(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlUnknown* NodeToUnknownConst(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlText* NodeToTextConst(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlDeclaration* NodeToDeclarationConst(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlText* TextToText(TiXmlText* self)
	{
		return self;
	}

	internal unsafe static TiXmlText* TextToTextConst(TiXmlText* self)
	{
		return self;
	}

	internal unsafe static TiXmlUnknown* UnknownToUnknown(TiXmlUnknown* self)
	{
		return self;
	}

	internal unsafe static TiXmlUnknown* UnknownToUnknownConst(TiXmlUnknown* self)
	{
		return self;
	}

	/// <summary>
	/// Turns on the bits set in unBit and leaves the others; ClearFlag turns them off with AND NOT.
	/// </summary>
	internal unsafe static void SetFlag(CFlags* self, uint unBit)
	{
		*(int*)self = *(int*)self | (int)unBit;
	}

	internal unsafe static void ClearFlag(CFlags* self, uint unBit)
	{
		*(int*)self = *(int*)self & ~(int)unBit;
	}

	/// <summary>
	/// Returns the masked bits rather than 0 or 1: flags 5 with unBit 4 gives 4, so callers must
	/// test for nonzero.
	/// </summary>
	internal unsafe static int CheckFlag(CFlags* self, uint unBit)
	{
		return *(int*)self & (int)unBit;
	}

	/// <summary>
	/// Zeroes bytes 4 through 55 as four ints, eight floats and a final int; the first four bytes
	/// keep their value.
	/// </summary>
	internal unsafe static CTileEngine.t2DTile* InitTile(CTileEngine.t2DTile* self)
	{
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 4 + 4) = 0;
		*(int*)((nint)self + 4 + 12) = 0;
		*(int*)((nint)self + 4 + 8) = 0;
		*(float*)((nint)self + 4 + 32) = 0f;
		*(float*)((nint)self + 4 + 28) = 0f;
		*(float*)((nint)self + 4 + 24) = 0f;
		*(float*)((nint)self + 4 + 20) = 0f;
		*(float*)((nint)self + 4 + 16) = 0f;
		*(float*)((nint)self + 4 + 44) = 0f;
		*(float*)((nint)self + 4 + 40) = 0f;
		*(float*)((nint)self + 4 + 36) = 0f;
		*(int*)((nint)self + 52) = 0;
		return self;
	}

	internal unsafe static void DestroyTile(CTileEngine.t2DTile* self)
	{
	}

	internal unsafe static int GetBaseID(CBase* self)
	{
		return *(int*)((nint)self + 8);
	}

	/// <summary>
	/// Returns a pointer into the object itself, so the text stays valid only while self does.
	/// </summary>
	internal unsafe static sbyte* GetBaseName(CBase* self)
	{
		return (sbyte*)((nint)self + 60);
	}

	/// <summary>
	/// Destroys only the string 4 bytes into the part; the part's own memory is not freed here.
	/// </summary>
	internal unsafe static void DestroyPart(CPart* self)
	{
		Module1.DestroyString((std.di*)((nint)self + 4));
	}

	internal unsafe static void DestroyItemShopMenuItem(CItemShopState.MenuItem* self)
	{
		Module1.DestroyString((std.di*)((nint)self + 28));
	}

	internal unsafe static void DestroyMenuItem(CMenuState.MenuItem* self)
	{
		Module1.DestroyString((std.di*)((nint)self + 28));
	}

	internal unsafe static int GetShipIntValue(CShip* self)
	{
		return *(int*)((nint)self + 424);
	}

	internal unsafe static float GetShipFloatValue(CShip* self)
	{
		return *(float*)((nint)self + 440);
	}

	internal unsafe static CGameClass* GetGameInstance()
	{
		if (Module1.gameInstance == null)
		{
			// When construction throws, the finally block frees the memory and gameInstance stays
			// null, so the next call tries again. A null from @new also leaves gameInstance null.
			CGameClass* memory = (CGameClass*)Module1.@new(2776U);
			bool constructed = false;
			CGameClass* instance;
			try
			{
				if (memory != null)
				{
					instance = Module1.ConstructGameClass(memory);
				}
				else
				{
					instance = null;
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete(memory);
				}
			}
			Module1.gameInstance = instance;
		}
		return Module1.gameInstance;
	}

	internal unsafe static void IgnoreMessage(CBaseMessage* pMsg)
	{
	}

	/// <summary>
	/// Brackets the change with cki and ckj. The XOR flips only bit 0 of the int at offset 40, so 0
	/// becomes 1 and 3 becomes 2. cpr receives the ints at offsets 8, 0 and 4 plus the new bit 0,
	/// and the result is 1 in every case.
	/// </summary>
	internal unsafe static int ToggleGameSetting(CGameClass* self)
	{
		Module1.cki(self);
		int* toggle = (int*)((nint)self + 40);
		*toggle = *toggle ^ 1;
		Module1.cpr(*(int*)((nint)self + 8), *(int*)self, *(int*)((nint)self + 4), *toggle & 1);
		Module1.ckj(self);
		return 1;
	}

	/// <summary>
	/// Visits two 72-byte slots starting at offset 556 and copies the player's fields into each
	/// slot whose first int is -1. If both slots are -1, both receive the same copy; filled slots
	/// are left unchanged.
	/// </summary>
	internal unsafe static void FillPlayerSlots(CGameClass* self, CPlayer* pPlayer)
	{
		CGameClass* slot = (CGameClass*)((nint)self + 556);
		uint remaining = 2U;
		do
		{
			if (*(int*)slot == -1)
			{
				*(int*)slot = *(int*)((nint)pPlayer + 424);
				*(int*)((nint)slot + 4) = *(int*)((nint)pPlayer + 428);
				*(float*)((nint)slot + 8) = *(float*)((nint)pPlayer + 432);
				*(float*)((nint)slot + 12) = *(float*)((nint)pPlayer + 436);
				*(float*)((nint)slot + 16) = *(float*)((nint)pPlayer + 440);
				*(float*)((nint)slot + 20) = *(float*)((nint)pPlayer + 444);
				*(float*)((nint)slot + 24) = *(float*)((nint)pPlayer + 172);
				*(int*)((nint)slot + 28) = *(int*)((nint)pPlayer + 8);
				*(float*)((nint)slot + 32) = *(float*)((nint)pPlayer + 40);
				sbyte* destination = (sbyte*)((nint)slot + 36);
				sbyte* source = (sbyte*)((nint)pPlayer + 60);
				uint destinationLength = 32U;
				// strcpy_s limits the copy to the 32-byte destination, counting the terminator.
				Module1.strcpy_s(destination, destinationLength, source);
			}
			slot = (CGameClass*)((nint)slot + 72);
			remaining--;
		}
		while (remaining > 0);
	}

	/// <summary>
	/// Scans six ints at offsets 700 through 720 and returns the first that is not -1; if all six
	/// are -1, the result is 0.
	/// </summary>
	internal unsafe static int GetFirstUsedSlot(CGameClass* self)
	{
		int index = 0;
		CGameClass* slot = (CGameClass*)((nint)self + 700);
		do
		{
			if (*(int*)slot != -1)
			{
				return *(int*)(index * 4 + (nint)self + 700);
			}
			index++;
			slot = (CGameClass*)((nint)slot + 4);
		}
		while (index < 6);
		return 0;
	}

	/// <summary>
	/// Every one of the six entries equal to n becomes -1, so duplicates are all cleared; entries
	/// holding other values are untouched.
	/// </summary>
	internal unsafe static void ClearSlotValue(CGameClass* self, int n)
	{
		if (*(int*)((nint)self + 700) == n)
		{
			*(int*)((nint)self + 700) = -1;
		}
		if (*(int*)((nint)self + 704) == n)
		{
			*(int*)((nint)self + 704) = -1;
		}
		if (*(int*)((nint)self + 708) == n)
		{
			*(int*)((nint)self + 708) = -1;
		}
		if (*(int*)((nint)self + 712) == n)
		{
			*(int*)((nint)self + 712) = -1;
		}
		if (*(int*)((nint)self + 716) == n)
		{
			*(int*)((nint)self + 716) = -1;
		}
		if (*(int*)((nint)self + 720) == n)
		{
			*(int*)((nint)self + 720) = -1;
		}
	}

	/// <summary>
	/// Frees the font only when bit 0 of flags is set, and returns the same pointer value either
	/// way.
	/// </summary>
	internal unsafe static void* DeleteFont(CBMPFont* self, uint flags)
	{
		if ((flags & 1U) != 0)
		{
			Module1.delete(self);
		}
		return self;
	}

	/// <summary>
	/// Frees the element buffer without running element destructors, then zeroes the pointers at
	/// offsets 4, 8 and 12 so the vector reads as empty.
	/// </summary>
	internal unsafe static void TidySoundFileVector(std.dy* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first != 0)
		{
			Module1.delete((void*)first);
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	/// <summary>
	/// Each entry is a 4-byte pointer, so the byte span is shifted right by 2: first 0x1000 and
	/// last 0x1010 give 16 &gt;&gt; 2 = 4. A null first pointer gives 0.
	/// </summary>
	internal unsafe static uint GetBaseVectorSize(std.ea* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		uint result;
		if (first == 0)
		{
			result = 0U;
		}
		else
		{
			result = (uint)(*(int*)((nint)self + 8) - (int)first >> 2);
		}
		return result;
	}

	internal unsafe static void DestroyPartVector(std.dn* self)
	{
		Module1.TidyPartVector(self);
	}

	/// <summary>
	/// Parts are 52 bytes each, so a span of 104 bytes between first and last gives 2.
	/// </summary>
	internal unsafe static uint GetPartVectorSize(std.dn* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		uint result;
		if (first == 0)
		{
			result = 0U;
		}
		else
		{
			result = (uint)((*(int*)((nint)self + 8) - (int)first) / 52);
		}
		return result;
	}

	/// <summary>
	/// The bounds check uses the same 52-byte division as GetPartVectorSize; position 3 maps to
	/// first + 156.
	/// </summary>
	internal unsafe static CPart* GetPartAt(std.dn* self, uint _Pos)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first == 0 || _Pos >= (uint)((*(int*)((nint)self + 8) - (int)first) / 52))
		{
			Module1._invalid_parameter_noinfo();
		}
		return (CPart*)((int)(_Pos * 52U) + *(int*)((nint)self + 4));
	}

	internal unsafe static void DestroyStringVector(std.eg* self)
	{
		Module1.TidyStringVector(self);
	}

	/// <summary>
	/// The iterator holds the owning vector followed by the first pointer;
	/// _invalid_parameter_noinfo is called when first lies above last.
	/// </summary>
	internal unsafe static std.cz* BeginBaseVector(std.ea* self, std.cz* iterator)
	{
		CBase** first = (CBase**)(*(int*)((nint)self + 4));
		*(int*)iterator = 0;
		if ((uint)first > (uint)(*(int*)((nint)self + 8)))
		{
			Module1._invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)self;
		*(int*)((nint)iterator + 4) = (int)first;
		return iterator;
	}

	/// <summary>
	/// Uses the same layout as BeginBaseVector but with the last pointer, so begin and end hold
	/// equal pointers for an empty vector.
	/// </summary>
	internal unsafe static std.cz* EndBaseVector(std.ea* self, std.cz* iterator)
	{
		CBase** last = (CBase**)(*(int*)((nint)self + 8));
		*(int*)iterator = 0;
		if ((uint)(*(int*)((nint)self + 4)) > (uint)last)
		{
			Module1._invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)self;
		*(int*)((nint)iterator + 4) = (int)last;
		return iterator;
	}

	/// <summary>
	/// All three pointers are zeroed first, so a zero capacity returns false with an empty vector.
	/// Capacities above 1073741823 call cls before allocating. Otherwise clu supplies storage,
	/// first and last point at it, and the end is storage + capacity * 4: capacity 8 at 0x2000 ends
	/// at 0x2020.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReserveBaseVector(std.ea* self, uint _Capacity)
	{
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (_Capacity > 1073741823)
		{
			Module1.cls();
		}
		CBase** storage = Module1.clu((std.em*)self, _Capacity);
		*(int*)((nint)self + 4) = (int)storage;
		*(int*)((nint)self + 8) = (int)storage;
		*(int*)((nint)self + 12) = (int)((int)_Capacity * 4 + (nint)storage);
		return true;
	}

	internal unsafe static void TidyBaseVector(std.ea* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first != 0)
		{
			Module1.delete((void*)first);
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	/// <summary>
	/// Destroys the string 4 bytes into each 52-byte part from first up to last, then frees the
	/// buffer and zeroes the three pointers. A null first skips straight to the zeroing.
	/// </summary>
	internal unsafe static void TidyPartVector(std.dn* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first != 0)
		{
			CPart* last = (CPart*)(*(int*)((nint)self + 8));
			CPart* current = (CPart*)first;
			if (current != last)
			{
				do
				{
					Module1.DestroyString((std.di*)((nint)current + 4));
					current = (CPart*)((nint)current + 52);
				}
				while (current != last);
			}
			Module1.delete((void*)(*(int*)((nint)self + 4)));
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	/// <summary>
	/// Follows the same pattern as TidyPartVector, but each 28-byte element is itself a string and
	/// is destroyed directly.
	/// </summary>
	internal unsafe static void TidyStringVector(std.eg* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first != 0)
		{
			std.di* last = (std.di*)(*(int*)((nint)self + 8));
			std.di* current = (std.di*)first;
			if (current != last)
			{
				do
				{
					Module1.DestroyString(current);
					current = (std.di*)((nint)current + 28);
				}
				while (current != last);
			}
			Module1.delete((void*)(*(int*)((nint)self + 4)));
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	/// <summary>
	/// Each Deallocate method frees the pointer and ignores both count and self.
	/// </summary>
	internal unsafe static void DeallocateVideoFile(std.ej* self, ErG_DirectShow.tFile* _Ptr, uint count)
	{
		Module1.delete(_Ptr);
	}

	internal unsafe static void DeallocateSoundFile(std.ek* self, C3DSound.tFile* _Ptr, uint count)
	{
		Module1.delete(_Ptr);
	}

	internal unsafe static void DeallocateChannels(std.el* self, FMOD.Channel** _Ptr, uint count)
	{
		Module1.delete(_Ptr);
	}

	internal unsafe static void DeallocateBases(std.em* self, CBase** _Ptr, uint count)
	{
		Module1.delete(_Ptr);
	}

	internal unsafe static void DeallocateStrings(std.eo* self, std.di* _Ptr, uint count)
	{
		Module1.delete(_Ptr);
	}

	/// <summary>
	/// Destroys the string in each 52-byte part in [_First, _Last) without freeing memory; equal
	/// pointers do nothing.
	/// </summary>
	internal unsafe static void DestroyPartRange(std.dn* self, CPart* _First, CPart* _Last)
	{
		if (_First != _Last)
		{
			CPart* current = _First;
			do
			{
				Module1.DestroyString((std.di*)((nint)current + 4));
				current = (CPart*)((nint)current + 52);
			}
			while (current != _Last);
		}
	}

	internal unsafe static void DeallocateParts(std.en* self, CPart* _Ptr, uint count)
	{
		Module1.delete(_Ptr);
	}

	/// <summary>
	/// Destroys each 28-byte string in [_First, _Last) without freeing memory; equal pointers do
	/// nothing.
	/// </summary>
	internal unsafe static void DestroyStringRange(std.eg* self, std.di* _First, std.di* _Last)
	{
		if (_First != _Last)
		{
			std.di* current = _First;
			do
			{
				Module1.DestroyString(current);
				current = (std.di*)((nint)current + 28);
			}
			while (current != _Last);
		}
	}

	/// <summary>
	/// Erases a subtree. The right child at offset 8 is erased recursively, while the left child at
	/// offset 0 is followed by the loop, so recursion depth grows only along right links. Each
	/// node's value string at offset 12 is destroyed, and the node is freed after its left pointer
	/// is read. A node whose byte at offset 45 is nonzero ends the walk and is not freed.
	/// </summary>
	internal unsafe static void EraseTree(std.dh* self, std.ev._Node* _Rootnode)
	{
		std.ev._Node* node = _Rootnode;
		if (*(sbyte*)((nint)_Rootnode + 45) == 0)
		{
			do
			{
				Module1.EraseTree(self, (std.ev._Node*)(*(int*)((nint)node + 8)));
				node = (std.ev._Node*)(*(int*)node);
				std.fb* value = (std.fb*)((nint)_Rootnode + 12);
				Module1.DestroyString((std.di*)value);
				Module1.delete(_Rootnode);
				_Rootnode = node;
			}
			while (*(sbyte*)((nint)node + 45) == 0);
		}
	}

	/// <summary>
	/// Reads the head node pointer at offset 4 and returns the address of its parent slot, the same
	/// +4 field that ParentOf uses.
	/// </summary>
	internal unsafe static std.ev._Node** GetTreeRoot(std.dh* self)
	{
		return (std.ev._Node**)(*(int*)((nint)self + 4) + 4);
	}

	internal unsafe static std.ev._Node** LeftOf(std.ev._Node* _Pnode)
	{
		return (std.ev._Node**)_Pnode;
	}

	internal unsafe static std.ev._Node** ParentOf(std.ev._Node* _Pnode)
	{
		return (std.ev._Node**)((nint)_Pnode + 4);
	}

	internal unsafe static std.ev._Node** RightOf(std.ev._Node* _Pnode)
	{
		return (std.ev._Node**)((nint)_Pnode + 8);
	}

	internal unsafe static void DeallocateNode(std.ex* self, std.ev._Node* _Ptr, uint count)
	{
		Module1.delete(_Ptr);
	}

	internal unsafe static void DestroyNodeValue(std.ex* self, std.ev._Node* _Ptr)
	{
		std.fb* value = (std.fb*)((nint)_Ptr + 12);
		Module1.DestroyString((std.di*)value);
	}

	internal unsafe static void DestroyPair(std.fb* self)
	{
		Module1.DestroyString((std.di*)self);
	}

	/// <summary>
	/// Returns the address of the byte at offset 45; EraseTree treats a nonzero byte there as the
	/// end of a branch.
	/// </summary>
	internal unsafe static sbyte* IsNilOf(std.ev._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 45);
	}

	internal unsafe static void DestroyPartInAllocator(std.en* self, CPart* _Ptr)
	{
		Module1.DestroyString((std.di*)((nint)_Ptr + 4));
	}

	/// <summary>
	/// Divides a, b, c and d by the length of (a, b, c). Plane (0, 3, 4, 10) has length 5 and scale
	/// 0.2, so it becomes (0, 0.6, 0.8, 2).
	/// </summary>
	internal unsafe static void NormalizePlane(CCamera.tFrustumPlane* self)
	{
		double y = *(float*)((nint)self + 4);
		double x = *(float*)self;
		double z = *(float*)((nint)self + 8);
		float scale = (float)(1.0 / (float)Math.Sqrt((float)(x * x + y * y + z * z)));
		*(float*)self = (float)((double)(*(float*)self) * (double)scale);
		*(float*)((nint)self + 4) = (float)((double)scale * (double)(*(float*)((nint)self + 4)));
		*(float*)((nint)self + 8) = (float)((double)(*(float*)((nint)self + 8)) * (double)scale);
		*(float*)((nint)self + 12) = (float)((double)(*(float*)((nint)self + 12)) * (double)scale);
	}

	internal unsafe static D3DXVECTOR3* GetBasePosition(CBase* self)
	{
		return (D3DXVECTOR3*)((nint)self + 16);
	}

	internal unsafe static D3DXVECTOR3* GetMovingVector(CMovingObject* self)
	{
		return (D3DXVECTOR3*)((nint)self + 136);
	}

	internal static void NoOperation()
	{
	}

	/// <summary>
	/// Slots are 12 bytes apart from offset 336, and the ship goes into the first slot whose int is
	/// 0. The store address (index + 28) * 12 equals 336 + 12 * index, so index 2 gives 360. When
	/// all six slots are occupied, the ship is not stored.
	/// </summary>
	internal unsafe static void AddTrackedShip(CCamera* self, CShip* ship)
	{
		int index = 0;
		CCamera* slot = (CCamera*)((nint)self + 336);
		while (*(int*)slot != 0)
		{
			index++;
			slot = (CCamera*)((nint)slot + 12);
			if (index >= 6)
			{
				return;
			}
		}
		*(int*)((index + 28) * 12 + (nint)self) = (int)ship;
	}

	/// <summary>
	/// A null volume, or a center inside all six planes, gives 2. Otherwise the int at offset 4
	/// picks the test: 0 calls cnz with the vectors at 56 and 68 and returns 0 only when cnz
	/// returns 0; 2 uses CheckSphere with the radius at 32; 5 uses CheckEllipsoid with the radii at
	/// 32. Any other value gives 2.
	/// </summary>
	internal unsafe static int CheckVolumeVisibility(CCamera* self, CBoundingVolume* v)
	{
		if (v != null)
		{
			CBoundingVolume* center = (CBoundingVolume*)((nint)v + 20);
			if (!Module1.IsPointInFrustum(self, (D3DXVECTOR3*)center))
			{
				switch (*(int*)((nint)v + 4))
				{
				case 0:
					if (Module1.cnz(self, (D3DXVECTOR3*)((nint)v + 56), (D3DXVECTOR3*)((nint)v + 68)) == 0)
					{
						return 0;
					}
					break;
				case 2:
				{
					float radius = *(float*)((nint)v + 32);
					return Module1.CheckSphere(self, (D3DXVECTOR3*)center, radius);
				}
				case 5:
					return Module1.CheckEllipsoid(self, (D3DXVECTOR3*)center, (D3DXVECTOR3*)((nint)v + 32));
				}
			}
		}
		return 2;
	}

	/// <summary>
	/// Each plane is four floats (a, b, c, d) in 16-byte steps from offset 0. current starts 8
	/// bytes in, so offsets -8, -4, 0 and +4 address a, b, c and d. A point with a*x + b*y + c*z +
	/// d below 0 for any plane returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPointInFrustum(CCamera* self, D3DXVECTOR3* p)
	{
		int plane = 0;
		float* y = (float*)((nint)p + 4);
		float* z = (float*)((nint)p + 8);
		CCamera* current = (CCamera*)((nint)self + 8);
		do
		{
			if ((float)((double)(float)((double)(*(float*)((nint)current - 8)) * (double)(*(float*)p) + (double)(*(float*)((nint)current - 4)) * (double)(*y) + (double)(*(float*)current) * (double)(*z)) + (double)(*(float*)((nint)current + 4))) < 0f)
			{
				return false;
			}
			plane++;
			current = (CCamera*)((nint)current + 16);
		}
		while (plane < 6);
		return true;
	}

	/// <summary>
	/// Planes are tested in order. A signed distance below -radius returns 0 at once, and the first
	/// plane whose distance magnitude is below radius returns 1 without testing the rest. With
	/// radius 2, distance -3 gives 0 and distance 1 gives 1; 2 is returned when no plane triggered
	/// either case.
	/// </summary>
	internal unsafe static int CheckSphere(CCamera* self, D3DXVECTOR3* p, float radius)
	{
		int plane = 0;
		float negativeRadius = -radius;
		float* y = (float*)((nint)p + 4);
		float* z = (float*)((nint)p + 8);
		CCamera* current = (CCamera*)((nint)self + 8);
		do
		{
			float distance = (float)((double)(float)((double)(*(float*)((nint)current - 4)) * (double)(*y) + (double)(*(float*)((nint)current - 8)) * (double)(*(float*)p) + (double)(*(float*)current) * (double)(*z)) + (double)(*(float*)((nint)current + 4)));
			if ((double)distance < (double)negativeRadius)
			{
				return 0;
			}
			if ((double)(float)Math.Abs((double)distance) < (double)radius)
			{
				return 1;
			}
			plane++;
			current = (CCamera*)((nint)current + 16);
		}
		while (plane < 6);
		return 2;
	}

	/// <summary>
	/// Uses the largest of the three radii as a sphere radius and then runs the same plane loop as
	/// CheckSphere; radii (1, 3, 2) are tested as a sphere of radius 3.
	/// </summary>
	internal unsafe static int CheckEllipsoid(CCamera* self, D3DXVECTOR3* point, D3DXVECTOR3* eRadius)
	{
		float radiusX = *(float*)eRadius;
		float radiusY = *(float*)((nint)eRadius + 4);
		float largerXY;
		if ((double)radiusX > (double)radiusY)
		{
			largerXY = radiusX;
		}
		else
		{
			largerXY = radiusY;
		}
		float radiusZ = *(float*)((nint)eRadius + 8);
		float maxRadius;
		if ((double)largerXY > (double)radiusZ)
		{
			maxRadius = largerXY;
		}
		else
		{
			maxRadius = radiusZ;
		}
		int plane = 0;
		float* y = (float*)((nint)point + 4);
		float* z = (float*)((nint)point + 8);
		float negativeRadius = -maxRadius;
		CCamera* current = (CCamera*)((nint)self + 8);
		do
		{
			float distance = (float)((double)(float)((double)(*(float*)((nint)current - 4)) * (double)(*y) + (double)(*(float*)((nint)current - 8)) * (double)(*(float*)point) + (double)(*(float*)current) * (double)(*z)) + (double)(*(float*)((nint)current + 4)));
			if ((double)distance < (double)negativeRadius)
			{
				return 0;
			}
			if ((double)(float)Math.Abs((double)distance) < (double)maxRadius)
			{
				return 1;
			}
			plane++;
			current = (CCamera*)((nint)current + 16);
		}
		while (plane < 6);
		return 2;
	}

	internal unsafe static void SetPlaneRotation(CD3DPlane* self, float rot)
	{
		*(float*)((nint)self + 28) = rot;
	}

	/// <summary>
	/// Copies the camera position at offsets 140 to 148 into the position, 16 bytes into each
	/// block, of the blocks at 0, 144, 48 and 192. The blocks at 96 and 240 take the same X and Z
	/// but add the floats at 140 and 284 to Y: camera Y 10 with 5 at offset 140 gives 15.
	/// </summary>
	internal unsafe static void CenterSkyBox(CD3DSkyBox* self, CCamera* cam)
	{
		CCamera* position = (CCamera*)((nint)cam + 140);
		D3DXVECTOR3* source = (D3DXVECTOR3*)position;
		*(float*)((nint)self + 16) = *(float*)source;
		*(float*)((nint)self + 20) = *(float*)((nint)source + 4);
		*(float*)((nint)self + 24) = *(float*)((nint)source + 8);
		*(float*)((nint)self + 144 + 16) = *(float*)source;
		*(float*)((nint)self + 144 + 20) = *(float*)((nint)source + 4);
		*(float*)((nint)self + 144 + 24) = *(float*)((nint)source + 8);
		*(float*)((nint)self + 48 + 16) = *(float*)source;
		*(float*)((nint)self + 48 + 20) = *(float*)((nint)source + 4);
		*(float*)((nint)self + 48 + 24) = *(float*)((nint)source + 8);
		*(float*)((nint)self + 192 + 16) = *(float*)source;
		*(float*)((nint)self + 192 + 20) = *(float*)((nint)source + 4);
		*(float*)((nint)self + 192 + 24) = *(float*)((nint)source + 8);
		float camY = *(float*)((nint)cam + 144);
		float camZ = *(float*)((nint)cam + 148);
		float topOffset = *(float*)((nint)self + 140);
		float camX = *(float*)position;
		*(float*)((nint)self + 96 + 16) = camX;
		*(float*)((nint)self + 96 + 20) = (float)((double)topOffset + (double)camY);
		*(float*)((nint)self + 96 + 24) = camZ;
		float camY2 = *(float*)((nint)cam + 144);
		float camZ2 = *(float*)((nint)cam + 148);
		float bottomOffset = *(float*)((nint)self + 284);
		float camX2 = *(float*)position;
		*(float*)((nint)self + 240 + 16) = camX2;
		*(float*)((nint)self + 240 + 20) = (float)((double)camY2 + (double)bottomOffset);
		*(float*)((nint)self + 240 + 24) = camZ2;
	}
}
