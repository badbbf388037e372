using System;

namespace Zentevik.Obtedex.TherapyDataContainers.Base
{
    /// <summary>
    /// Base class for device data of any format
    /// </summary>
    [Serializable]
    public abstract class DeviceDataFormatType
    {
    }
}
