namespace WiFiManLib
{
    // Source interface helper, an instance of which will be returned 
    // to end users from the event provider class.
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public  sealed class _IWiFiEvents_SinkHelper : global::WiFiManLib._IWiFiEvents
    {
        internal _IWiFiEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }

        /// <summary>
        /// Holds the connection cookie needed to unhook this sink. Zero means no cookie has been
        /// assigned yet.
        /// </summary>
        public int m_dwCookie;
    }

    // Event provider class implementing an event-raising interface.
    // Such a class exposes the standard .NET style event model to its
    // users for those events defined in the original, unmanaged source interface.
    internal  sealed partial class _IWiFiEvents_EventProvider : _IWiFiEvents_Event, System.IDisposable
    {
        // Instance variable remembering the connection point container (the 
        // object managing source interfaces on the COM object.
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer = null;

        // Instance variable remembering the helper that interacts with
        // the connection point container, currently monitored connection
        // point and its event cookie such that we can unhook in the end.
        private global::System.Collections.ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Null until Init has run.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

        // Function initiating everything for the source interface IID.
        private void Init()
        {
            // Need the event interface IID in order to hook a callback.
            global::System.Guid tmp_uuidEventInterface = new System.Guid(new byte[] {
                112, 
                13, 
                59, 
                102, 

                62, 
                151, 
                250, 
                72, 

                186, 
                176, 
                134, 
                146, 

                95, 
                206, 
                221, 
                87 });

            // Find the connection point for this event interface ...
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp_ConnectionPoint = null;
            // Through interop, a failing HRESULT, such as the container not supporting this
            // interface, surfaces as an exception here, so nothing below runs.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_uuidEventInterface, out tmp_ConnectionPoint);
            // The field is assigned only after the lookup succeeds, so a failed lookup leaves it
            // null and the helper list not yet created.
            m_ConnectionPoint = tmp_ConnectionPoint;
            
            // Also create the helper instance array.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        // Constructor registering event provider class with a connection point container.
        public _IWiFiEvents_EventProvider(object objWithSinkHelpers)
        {
            // The cast throws InvalidCastException unless the object implements
            // IConnectionPointContainer, so a bad argument fails here rather than at hook time.
            // The connection point itself is only looked up later, in Init.
            m_ConnectionPointContainer  = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objWithSinkHelpers;
        }

        public  void Dispose()
        {
            // Runs the Finalize teardown now, then suppresses finalization so it does not run a
            // second time for this object.
            Finalize ();
            System.GC.SuppressFinalize (this);
        }
    }
}
