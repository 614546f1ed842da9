namespace WiFiManLib
{
    /// <summary>
    /// Coclass interface of the component: the type that names WiFiClass and shares IWiFi's IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("9C9ABAFB-819E-4161-8A23-A512D7928686")]
    [System.Runtime.InteropServices.CoClass(typeof(WiFiClass))]
    public interface WiFi : IWiFi
    {
    }
}
