/*
 * cmNonValue is -1, so default(SetupValueType), which is 0, is cmRegularValue and not the no-value
 * member.
 */
namespace interop.DalviRa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public enum SetupValueType {
        
        cmNonValue = -1,
        
        cmRegularValue = 0,
        
        cmFromToValue = 1,
        
        cmFromListValue = 2,
        
        cmFormulaValue = 3,
        
        cmFromCatalogValue = 4,
    }
}
