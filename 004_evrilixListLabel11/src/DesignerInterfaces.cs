/*
 * Declares COM interfaces through which native code enumerates and calls designer functions and
 * objects. The two enumeration interfaces share one shape: Next takes a requested size and hands
 * back an object plus a count, while Skip, Reset and Clone move, rewind and copy the enumeration.
 * ILLXFunction describes one function through its name, description, groups, parameter counts and
 * types, and offers a syntax check and execution.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Derived from IUnknown only, so the order of the members fixes the vtable slots; reordering
	/// or inserting a member changes which native slot each call reaches.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("3cbae4e6-8880-11d2-96a3-0060086fefcb")]
	public interface IDesignerFunctionEnumeration {
		[return: MarshalAs(UnmanagedType.Error)]
		void Next(int size, [MarshalAs(UnmanagedType.IUnknown)] out object functions, out int count);

		[return: MarshalAs(UnmanagedType.Error)]
		void Skip(int value);

		[return: MarshalAs(UnmanagedType.Error)]
		void Reset();

		[return: MarshalAs(UnmanagedType.Error)]
		IDesignerFunctionEnumeration Clone();
	}

	[Guid("3cbae4e8-8880-11d2-96a3-0060086fefcb")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDesignerObjectEnumeration {
		[return: MarshalAs(UnmanagedType.Error)]
		void Next(int size, [MarshalAs(UnmanagedType.IUnknown)] out object functions, out int count);

		[return: MarshalAs(UnmanagedType.Error)]
		void Skip(int value);

		[return: MarshalAs(UnmanagedType.Error)]
		void Reset();

		[return: MarshalAs(UnmanagedType.Error)]
		IDesignerObjectEnumeration Clone();
	}

	[Guid("3cbae4e7-8880-11d2-96a3-0060086fefcb")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILLXFunction {
		/// <summary>
		/// PreserveSig makes every ILLXFunction method return its HRESULT as a plain int instead of
		/// having the runtime turn failure codes into exceptions, so callers must check the
		/// returned value themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Error)]
		int SetLLJob(int hLLJob, int pLLBase);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Error)]
		int SetOption(int nOption, int nValue);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Error)]
		int GetOption(int nOption, out int pnValue);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Error)]
		int GetName(out string pbsName);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Error)]
		int GetDescr(out string pbsDescr);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Error)]
		int GetGroups(out string pbsGroups);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Error)]
		int GetGroupDescr(string bsGroup, out string pbsDescr);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Error)]
		int GetParaCount(out int pnMinParas, out int pnMaxParas);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Error)]
		int GetParaTypes(out int pnTypeRes, out int pnTypeArg1, out int pnTypeArg2, out int pnTypeArg3, out int pnTypeArg4);

		/// <summary>
		/// Up to four arguments are passed as separate objects, with nArgs telling how many are in
		/// use; pbsError and pnDecs are ref, so values flow both in and out.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Error)]
		int CheckSyntax(ref string pbsError, out int pnTypeRes, out int pnTypeResLL, ref int pnDecs, int nArgs, object VarArg1, object VarArg2, object VarArg3, object VarArg4);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Error)]
		int Execute(out object pVarRes, out int pnTypeRes, out int pnTypeResLL, ref int pnDecs, int nArgs, object VarArg1, object VarArg2, object VarArg3, object VarArg4);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Error)]
		int GetVisibleFlag(out bool pbVisible);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Error)]
		int GetParaValueHint(int nPara, out string pbsHint, out string pbsTabbedList);
	}
}
