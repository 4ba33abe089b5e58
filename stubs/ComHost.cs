// Stand-in for the part of the COM/ActiveX host that Windows does and Mono does not: siting a control
// on its AxHost wrapper (AxHost.GetOcx, CreateSink's ConnectionPointCookie) and the runtime's
// creation of a component's event provider. Nothing more.
namespace Stubs
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using AxLanriNix;
    using LanriNix;

    public static class ComHost
    {
        /// <summary>
        /// Hands the control to the wrapper, as GetOcx does for AttachInterfaces, and advises a new
        /// event multicaster on the control's _DXceedZipEvents connection point, as CreateSink does.
        /// </summary>
        public static void Site(AxXceedZip zip, ZipControl control)
        {
            typeof(AxXceedZip).GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(zip, control);
            Guid events = typeof(_DXceedZipEvents).GUID;
            IConnectionPoint connectionPoint;
            ((IConnectionPointContainer)control).FindConnectionPoint(ref events, out connectionPoint);
            int cookie;
            connectionPoint.Advise(new AxXceedZipEventMulticaster(zip), out cookie);
        }

        /// <summary>
        /// A control's _DXceedZipEvents_Event, as the runtime supplies it for a component: the provider
        /// that the interface's ComEventInterface attribute names, with the control as its container.
        /// </summary>
        public static _DXceedZipEvents_Event Events(object control)
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DXceedZipEvents_Event), typeof(ComEventInterfaceAttribute));
            return (_DXceedZipEvents_Event)Activator.CreateInstance(attribute.EventProvider, control);
        }
    }
}
