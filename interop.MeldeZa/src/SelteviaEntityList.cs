using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of an entity list; it shares the Guid of its default interface
/// ISelteviaEntityList.
/// </summary>
[Guid("7AB728E1-2B06-11D4-B7FF-00105ACCAC8E")]
[ComImport]
public interface SelteviaEntityList : ISelteviaEntityList
{
}
