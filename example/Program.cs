/*
 * Runs XMLDeviceDataDownload as a caller would, printing whether its source is described before
 * and after setup, its XML form, and which session and questionnaire values it holds.
 */
using Zentevik.Obtedex.TherapyDataContainers.Base;
using Zentevik.Obtedex.TherapyDataContainers.DataParsing.XmlEncorePro;
using Zentevik.Obtedex.TherapyDataContainers.PTD;
using System;
using System.Xml;

namespace Zentevik.Obtedex.TherapyDataContainers.Example
{
    /// <summary>
    /// Uses the library as a caller would: subclasses XMLDeviceDataDownload and uses each of its members.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The base class is abstract, so an empty subclass is needed to create an instance.
        /// </summary>
        private class Download : XMLDeviceDataDownload
        {
        }

        public static void Main()
        {
            Download download = new Download();
            Console.WriteLine("Source known: " + download.IsSourceAble());
            download.DataSourceCategory = SourceCategories.xmlDataFileDownload;
            download.DataSource = DeviceDataSource.xmlDataFile;
            Console.WriteLine("Source known: " + download.IsSourceAble() + " (" + download.DataSourceCategory
                + ", " + download.DataSource + ", " + XMLDeviceDataDownload.TransportSource + ", " + download.Type + ")");

            XmlDocument document = new XmlDocument();
            // ToXml only builds the element, and appending it to the empty document makes it the
            // root, so OuterXml is not empty.
            document.AppendChild(download.ToXml(document));
            Console.WriteLine("XML: " + document.OuterXml);

            download.ShortTermSessions = new TherapySessions();
            download.LongTermSessions = new TherapySessions();
            download.FOSQs = null;
            Console.WriteLine("Short-term sessions held: " + (download.ShortTermSessions != null));
            Console.WriteLine("Long-term sessions held: " + (download.LongTermSessions != null));
            // Prints True, because the tests expect FOSQs to put a new QuestionnairesData in place
            // of null.
            Console.WriteLine("FOSQs held after setting null: " + (download.FOSQs != null));
        }
    }
}
