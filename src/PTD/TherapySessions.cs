using System;

namespace Zentevik.Obtedex.TherapyDataContainers.PTD
{
    /// <summary>
    /// Therapy sessions downloaded from a device
    /// </summary>
    [Serializable]
    public class TherapySessions
    {
    }
}
