using System;

namespace Zentevik.Obtedex.TherapyDataContainers.PTD
{
    /// <summary>
    /// Questionnaires downloaded with device data
    /// </summary>
    [Serializable]
    public class QuestionnairesData
    {
    }
}
