// Stand-in for one of the ActiveX controls whose events this library forwards (CRevStr, CBrowser,
// CCommentsChecker, DocCrossRefs): the real ones are Windows COM controls and are not on this machine.
// It sources one event interface through a connection point, as such a control does, and plays the
// runtime's part when a program casts a control to its __X_Event interface.
namespace Stubs {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ActiveXControl : IConnectionPointContainer {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly Type eventInterface;
        readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        int lastCookie;

        /// <param name="eventInterface">The event interface the control sources, e.g. typeof(__CRevStr).</param>
        public ActiveXControl(Type eventInterface) {
            this.eventInterface = eventInterface;
        }

        public int AdvisedSinks => sinks.Count;

        public int ConnectionPointRequests { get; private set; }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            ConnectionPointRequests++;
            if (riid != eventInterface.GUID) {
                throw new COMException("The control sources no such event interface.", CONNECT_E_NOCONNECTION);
            }
            // Handed out as a COM object, since the providers release it with Marshal.ReleaseComObject.
            IntPtr unknown = Marshal.GetIUnknownForObject(new ConnectionPoint(this));
            try {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ConnectionPointObject));
            } finally {
                Marshal.Release(unknown);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
            throw new NotSupportedException();
        }

        /// <summary>Calls one method of the event interface on every advised sink.</summary>
        public void Raise<TEventInterface>(Action<TEventInterface> call) {
            foreach (object sink in sinks.Values.ToList()) {
                call((TEventInterface)sink);
            }
        }

        /// <summary>What the runtime does when a program casts the control to its __X_Event interface.</summary>
        public TEvent Events<TEvent>() {
            var binding = (ComEventInterfaceAttribute)typeof(TEvent).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false).Single();
            return (TEvent)Activator.CreateInstance(binding.EventProvider, this);
        }

        sealed class ConnectionPoint : IConnectionPoint {
            readonly ActiveXControl control;

            public ConnectionPoint(ActiveXControl control) {
                this.control = control;
            }

            public void Advise(object pUnkSink, out int pdwCookie) {
                pdwCookie = ++control.lastCookie;
                control.sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie) {
                if (!control.sinks.Remove(dwCookie)) {
                    throw new COMException("No sink is advised with this cookie.", CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID) {
                throw new NotSupportedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) {
                throw new NotSupportedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum) {
                throw new NotSupportedException();
            }
        }

        [ComImport, Guid("4fc2dc88-f838-4388-8839-a81068213976")]
        class ConnectionPointObject {
        }
    }
}
