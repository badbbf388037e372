/*
 * Holds each download's private state: its source category, data source, short-term and long-term
 * therapy sessions, and questionnaire data.
 */
using Zentevik.Obtedex.TherapyDataContainers.Base;
using Zentevik.Obtedex.TherapyDataContainers.PTD;

namespace Zentevik.Obtedex.TherapyDataContainers.DataParsing.XmlEncorePro
{
    /// <summary>
    /// The fields behind the properties of XMLDeviceDataDownload.
    /// </summary>
    public abstract partial class XMLDeviceDataDownload
    {
        /// <summary>
        /// Both enum fields start at notYetDefined, their zero value, until they are assigned.
        /// </summary>
        private SourceCategories sourceCategory;
        private DeviceDataSource deviceDataSource;
        private TherapySessions shortTermSessions;
        private TherapySessions longTermSessions;
        private QuestionnairesData fosqs;
    }
}
