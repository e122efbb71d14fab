/*
 * Declares a hidden dual COM interface that compares two face lists. CompareFaces takes a
 * reference list and an original list and returns five result lists through out parameters. Four
 * read-write properties sit beside that call on DispIds 2 to 5. Late-bound callers reach each
 * member by its DispId, so these numbers must keep their values or such callers will bind to the
 * wrong member.
 */
namespace interop.DalviRa {
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("72556367-A903-47E6-99C9-DFC6908AF082")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IAdvanceCompare {
        
        /// <summary>
        /// Both input lists are passed in as interface pointers, and the COM call assigns all five
        /// out lists. By their names, the outputs pair original-side and reference-side results for
        /// unchanged faces and for partly coincident faces, and add one list of unique reference
        /// faces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompareFaces([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISelteviaEntityList iRefEntList, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISelteviaEntityList iOrgList, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISelteviaEntityList oOriginalUnchangedFaces, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISelteviaEntityList oReferenceUnchangedFaces, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISelteviaEntityList oOriginalPartlyCoinFaces, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISelteviaEntityList oReferencePartlyCoinFaces, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISelteviaEntityList oUniqueRefFaces);
        
        /// <summary>
        /// Integer property whose getter and setter both use DispId 2. The setter's value is marked
        /// In, so it travels only from the caller to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int TolerantMode {
            // The getter repeats the property's DispId, so early-bound and late-bound reads reach
            // the same member.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Double-valued property on DispId 3, read and written in the same way as TolerantMode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        double Tolerance {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Integer property on DispId 4 with a get and an In-marked set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int NewAlgoMode {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Integer property on DispId 5, with the same get/set pattern as the other three.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int NewPartialCoincidentMode {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
