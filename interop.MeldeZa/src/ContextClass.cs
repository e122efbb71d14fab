/*
 * Wraps a COM context object whose one member, GetSelectedPoints, runs in that object through
 * interop.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("EF9BE049-85EF-4067-B67A-8A1769FF4ABB")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ContextClass : ISelteviaContext, Context
	{
		/// <summary>
		/// The result is a VARIANT converted to object, so check its runtime type before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetSelectedPoints();
	}
}
