/*
 * Routes native schedule-meeting-item callbacks to a managed CScheduleMeetingItemDotNetWrap
 * object. Each On method steps 4 bytes past the handler pointer to reach a
 * ScheduleMeetingItemWrapRoot. It reads the GCHandle stored there as a 32-bit int and forwards the
 * event to the matching Proc method. InitWrapRoot allocates an empty handle, AssignWrap sets its
 * target, CopyWrapRoot gives a second root its own handle to the same object, and FreeWrapRoot
 * releases a handle.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using ZOOM_SDK_DOTNET_WRAP;

internal partial class Module1
{
	internal unsafe static void OnSupportTelAudio(ScheduleMeetingItemEventHandler* r, [MarshalAs(UnmanagedType.U1)] bool canUse)
	{
		// Every callback reaches the root at this same 4-byte offset from the handler.
		GetWrap((ScheduleMeetingItemWrapRoot*)((IntPtr)((void*)r) + 4)).ProcSupportTelAudioNotification(canUse);
	}

	internal unsafe static void OnMeetingPasswordEnabledStatus(ScheduleMeetingItemEventHandler* r, [MarshalAs(UnmanagedType.U1)] bool enable, char* defaultPassword)
	{
		// A null native pointer becomes a null string, not an empty one; otherwise characters are
		// copied up to the terminating null character.
		GetWrap((ScheduleMeetingItemWrapRoot*)((IntPtr)((void*)r) + 4)).ProcMeetingPasswordEnabledStatusNotification(enable, (defaultPassword != null) ? new string(defaultPassword) : null);
	}

	internal unsafe static void OnJoinBeforeHostEnabledStatus(ScheduleMeetingItemEventHandler* r, [MarshalAs(UnmanagedType.U1)] bool enable)
	{
		GetWrap((ScheduleMeetingItemWrapRoot*)((IntPtr)((void*)r) + 4)).ProcJoinBeforeHostEnabledStatusNotification(enable);
	}

	internal unsafe static void OnMuteUponEntryEnabledStatus(ScheduleMeetingItemEventHandler* r, [MarshalAs(UnmanagedType.U1)] bool enable)
	{
		GetWrap((ScheduleMeetingItemWrapRoot*)((IntPtr)((void*)r) + 4)).ProcMuteUponEntryEnabledStatusNotification(enable);
	}

	internal unsafe static void OnScheduleWithPmiEnabledStatus(ScheduleMeetingItemEventHandler* r, [MarshalAs(UnmanagedType.U1)] bool enable)
	{
		GetWrap((ScheduleMeetingItemWrapRoot*)((IntPtr)((void*)r) + 4)).ProcScheduleWithPmiEnabledStatusNotification(enable);
	}

	internal unsafe static void OnOnlySignedInUserCanJoinEnabledStatus(ScheduleMeetingItemEventHandler* r, [MarshalAs(UnmanagedType.U1)] bool enable, char* defaultDomain)
	{
		GetWrap((ScheduleMeetingItemWrapRoot*)((IntPtr)((void*)r) + 4)).ProcOnlySignedInUserCanJoinEnabledStatusNotification(enable, (defaultDomain != null) ? new string(defaultDomain) : null);
	}

	internal unsafe static void OnHostInChinaEnabledStatus(ScheduleMeetingItemEventHandler* r, [MarshalAs(UnmanagedType.U1)] bool enable)
	{
		GetWrap((ScheduleMeetingItemWrapRoot*)((IntPtr)((void*)r) + 4)).ProcHostInChinaEnabledStatusNotification(enable);
	}

	internal unsafe static void OnAutoRecordEnabledStatus(ScheduleMeetingItemEventHandler* r, [MarshalAs(UnmanagedType.U1)] bool enable, ZOOMSDK.SCHEDULERECTYPE* defaultType)
	{
		// The pointer is only reinterpreted as the managed enum type, not dereferenced, so a null
		// pointer passes through unchanged.
		GetWrap((ScheduleMeetingItemWrapRoot*)((IntPtr)((void*)r) + 4)).ProcAutoRecordEnabledStatusNotification(enable, (ScheduleRecordType*)defaultType);
	}

	internal unsafe static void OnSupportScheduleFor(ScheduleMeetingItemEventHandler* r, [MarshalAs(UnmanagedType.U1)] bool canUse)
	{
		GetWrap((ScheduleMeetingItemWrapRoot*)((IntPtr)((void*)r) + 4)).ProcSupportScheduleForNotification(canUse);
	}

	internal unsafe static void OnScheduleMeetingItemDestroyed(ScheduleMeetingItemEventHandler* r)
	{
		GetWrap((ScheduleMeetingItemWrapRoot*)((IntPtr)((void*)r) + 4)).ProcScheduleMeetingItemDestroyed();
	}

	[SecuritySafeCritical]
	internal unsafe static CScheduleMeetingItemDotNetWrap GetWrap(ScheduleMeetingItemWrapRoot* r)
	{
		// If the root was never assigned a wrapper, Target is null and the Proc call in the
		// callback throws NullReferenceException.
		IntPtr handlePtr = new IntPtr(*(int*)r);
		GCHandle handle = (GCHandle)handlePtr;
		return (CScheduleMeetingItemDotNetWrap)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ScheduleMeetingItemWrapRoot* AssignWrap(ScheduleMeetingItemWrapRoot* r, CScheduleMeetingItemDotNetWrap wrap)
	{
		IntPtr handlePtr = new IntPtr(*(int*)r);
		GCHandle handle = (GCHandle)handlePtr;
		// Replaces the handle's current target instead of allocating a new handle, so the root's
		// stored int stays valid.
		handle.Target = wrap;
		return r;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeWrapRoot(ScheduleMeetingItemWrapRoot* r)
	{
		IntPtr handlePtr = new IntPtr(*(int*)r);
		GCHandle handle = (GCHandle)handlePtr;
		// Zeroing the slot afterwards marks the root as released; a later GetWrap would then
		// convert a zero pointer and fail.
		handle.Free();
		*(int*)r = 0;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static ScheduleMeetingItemWrapRoot* InitWrapRoot(ScheduleMeetingItemWrapRoot* r)
	{
		// A handle with no target is allocated so AssignWrap can fill it in later.
		IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
		*(int*)r = (int)handlePtr;
		return r;
	}

	internal unsafe static ScheduleMeetingItemWrapRoot* CopyWrapRoot(ScheduleMeetingItemWrapRoot* target, ScheduleMeetingItemWrapRoot* source)
	{
		IntPtr sourcePtr = new IntPtr(*(int*)source);
		GCHandle sourceHandle = (GCHandle)sourcePtr;
		// Both roots now refer to the same wrapper, but each holds its own handle that must be
		// freed separately.
		IntPtr handlePtr = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
		*(int*)target = (int)handlePtr;
		return target;
	}
}
