namespace WiFiManLib
{
    /// <summary>
    /// Source (event) interface of the component; its IID is the one _IWiFiEvents_EventProvider.Init
    /// builds. The component declares no events on it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("663B0D70-973E-48FA-BAB0-86925FCEDD57")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _IWiFiEvents
    {
    }

    /// <summary>
    /// The .NET event interface for _IWiFiEvents, served by _IWiFiEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IWiFiEvents), typeof(_IWiFiEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _IWiFiEvents_Event
    {
    }

    internal sealed partial class _IWiFiEvents_EventProvider
    {
        // Unhooks every sink helper from the connection point and lets go of the connection point.
        void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IWiFiEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
