/*
 * Drives a View through a raw COM interface pointer, as a native host would, calling its methods
 * by vtable slot. Main activates it with a Document and makes three item calls for each
 * command-line argument. It then makes a no-argument call and a second activation that passes the
 * same document as IDocument.
 */
namespace Example
{
    using ESRI.ArcGIS.ArcGlobe;
    using ESRI.ArcGIS.ArcMapUI;
    using ESRI.ArcGIS.Framework;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A contents view whose every method writes its name and its arguments.
    /// </summary>
    public class View : IContentsView2
    {
        public void Activate(int parentHWnd, IMxDocument Document)
        {
            Console.WriteLine("Activate {0} {1}", parentHWnd, Document);
        }

        public void Deactivate()
        {
            Console.WriteLine("Deactivate");
        }

        public void Refresh(object item)
        {
            Console.WriteLine("Refresh {0}", item);
        }

        public void AddToSelectedItems(object item)
        {
            Console.WriteLine("AddToSelectedItems {0}", item);
        }

        public void RemoveFromSelectedItems(object item)
        {
            Console.WriteLine("RemoveFromSelectedItems {0}", item);
        }

        public void BasicActivate(int parentHWnd, IDocument document)
        {
            Console.WriteLine("BasicActivate {0} {1}", parentHWnd, document);
        }
    }

    /// <summary>
    /// The host's document.
    /// </summary>
    public class Document : IMxDocument, IDocument
    {
    }

    /// <summary>
    /// Plays the host, calling the view by its vtable slots as native code does.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Each delegate takes the interface pointer as its first, this, argument and returns the
        /// wrapper's int HRESULT.
        /// </summary>
        delegate int Call(IntPtr view);
        delegate int Activation(IntPtr view, int parentHWnd, IntPtr document);
        /// <summary>
        /// MarshalAs Struct passes the item as a VARIANT, so each string argument arrives as a BSTR
        /// inside one.
        /// </summary>
        delegate int ItemCall(IntPtr view, [MarshalAs(UnmanagedType.Struct)] object item);

        static T Slot<T>(IntPtr view, int slot)
        {
            // The inner read fetches the vtable address stored at the start of the interface, and
            // the outer read fetches the entry itself; slot 3 in a 64-bit process lies at byte 24.
            return Marshal.GetDelegateForFunctionPointer<T>(Marshal.ReadIntPtr(Marshal.ReadIntPtr(view), slot * IntPtr.Size));
        }

        public static void Main(string[] args)
        {
            // Slots 0 to 2 of any COM interface belong to IUnknown, so the calls below start at
            // slot 3.
            IntPtr view = Marshal.GetComInterfaceForObject(new View(), typeof(IContentsView2));
            Document document = new Document();
            Slot<Activation>(view, 3)(view, 1, Marshal.GetComInterfaceForObject(document, typeof(IMxDocument)));
            foreach (string item in args)
            {
                Slot<ItemCall>(view, 6)(view, item);
                Slot<ItemCall>(view, 5)(view, item);
                Slot<ItemCall>(view, 7)(view, item);
            }
            Slot<Call>(view, 4)(view);
            Slot<Activation>(view, 8)(view, 2, Marshal.GetComInterfaceForObject(document, typeof(IDocument)));
        }
    }
}
