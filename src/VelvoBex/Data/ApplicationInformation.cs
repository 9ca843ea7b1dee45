using static Zigbee.RSEEnumerations.ApplicationInformation.ApplicationType;

namespace VelvoBex.Data
{
    /// <summary>
    /// The optional features a Devices module reports in the high byte of the application
    /// information field of its module information response, one flag per bit.
    /// </summary>
    public class ApplicationInformation
    {
        public ApplicationInformation(int application_information)
        {
            Identify = (application_information & RseDevicesSupportedFeatures.IDENTIFY) != 0;
            PermitJoining = (application_information & RseDevicesSupportedFeatures.PERMIT_JOINING) != 0;
            DeviceDiscovery = (application_information & RseDevicesSupportedFeatures.DEVICE_DISCOVERY) != 0;
            DeviceDescriptors = (application_information & RseDevicesSupportedFeatures.DEVICE_DESCRIPTORS) != 0;
            DemandResponseCachedEvents = (application_information & RseDevicesSupportedFeatures.DEMAND_RESPONSE_CACHED_EVENTS) != 0;
            PriceCachedEvents = (application_information & RseDevicesSupportedFeatures.PRICE_CACHED_EVENTS) != 0;
        }

        public bool Identify { get; private set; }
        public bool PermitJoining { get; private set; }
        public bool DeviceDiscovery { get; private set; }
        public bool DeviceDescriptors { get; private set; }
        public bool DemandResponseCachedEvents { get; private set; }
        public bool PriceCachedEvents { get; private set; }
    }
}
