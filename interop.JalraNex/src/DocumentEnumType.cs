/*
 * Gives each document type its own bit so values combine with OR, and cmAll is 15, which is
 * 1|2|4|8.
 */
namespace interop.JalraNex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Document Type.
    /// </summary>
    public enum DocumentEnumType
    {
        cmPart = 1,
        cmAssembly = 2,
        cmNc = 4,
        cmDrafting = 8,
        cmAll = 15
    }
}
