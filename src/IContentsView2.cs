/*
 * Declares a COM-imported contents-view interface whose calls the runtime forwards to a native
 * object through COM interop, with no managed implementation. Activation takes a parent window
 * handle and a document, and the item methods pass their argument as a VARIANT.
 */
namespace ESRI.ArcGIS.ArcGlobe
{
    using ESRI.ArcGIS.ArcMapUI;
    using ESRI.ArcGIS.Framework;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID must match the native interface identifier or the cast to this interface fails, and
    /// InterfaceIsIUnknown allows only early-bound vtable calls.
    /// </summary>
    [Guid("B461CDE5-216D-11D6-B2B3-00508BCDDE28"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IContentsView2 : ESRI.ArcGIS.ArcMapUI.IContentsView
    {
        /// <summary>
        /// These members are redeclared here because COM interop builds the vtable from this
        /// interface's own declarations in order, so reordering them shifts every slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Activate([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int parentHWnd, [In, MarshalAs(UnmanagedType.Interface)] IMxDocument Document);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh([In, MarshalAs(UnmanagedType.Struct)] object item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddToSelectedItems([In, MarshalAs(UnmanagedType.Struct)] object item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveFromSelectedItems([In, MarshalAs(UnmanagedType.Struct)] object item);
        /// <summary>
        /// BasicActivate is declared last, so its vtable slot follows those of the methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BasicActivate([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int parentHWnd, [In, MarshalAs(UnmanagedType.Interface)] IDocument document);
    }
}
