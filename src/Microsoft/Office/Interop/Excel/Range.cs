/*
 * COM dispatch interface for an Excel Range, matched to the runtime type by its GUID through the
 * type identifier attribute. Only the members declared here can be called through it. The "Value"
 * indexer (dispatch 6) reads or writes cell contents as a VARIANT and takes an optional value-type
 * argument. Text (dispatch 138) returns the displayed text, and Count (dispatch 118) the number of
 * cells. Calls are made by dispatch ID, so those IDs must stay as given.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport]
    [TypeIdentifier()]
    [Guid("00020846-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range : IEnumerable
    {
        [IndexerName("Value")]
        [DispId(6)]
        object this[[Optional] [In] [MarshalAs(UnmanagedType.Struct)] object RangeValueDataType] { [return: MarshalAs(UnmanagedType.Struct)] [DispId(6)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [param: Optional] [param: In] [param: MarshalAs(UnmanagedType.Struct)] [DispId(6)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }

        [DispId(138)]
        object Text { [return: MarshalAs(UnmanagedType.Struct)] [DispId(138)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }

        [DispId(118)]
        int Count { [DispId(118)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
    }
}
