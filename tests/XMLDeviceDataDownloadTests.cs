/*
 * Checks XMLDeviceDataDownload's observable behaviour through an empty subclass: IsSourceAble
 * needs both category and source set, the transport and format values are fixed, ToXml builds a
 * bare detached element, and FOSQs puts a fresh object in place of null.
 */
using Zentevik.Obtedex.TherapyDataContainers.Base;
using Zentevik.Obtedex.TherapyDataContainers.DataParsing.XmlEncorePro;
using Zentevik.Obtedex.TherapyDataContainers.PTD;
using System.Xml;
using Xunit;

namespace Zentevik.Obtedex.TherapyDataContainers.Tests
{
    /// <summary>
    /// Tests XMLDeviceDataDownload through a caller's subclass.
    /// </summary>
    public class XMLDeviceDataDownloadTests
    {
        private class Download : XMLDeviceDataDownload
        {
        }

        [Fact]
        public void DescribesItsSourceOnlyOnceCategoryAndSourceAreSet()
        {
            Download download = new Download();
            Assert.False(download.IsSourceAble());
            download.DataSourceCategory = SourceCategories.xmlDataFileDownload;
            // Setting only the category is not enough, so IsSourceAble stays false until the
            // source is set too.
            Assert.False(download.IsSourceAble());
            download.DataSource = DeviceDataSource.xmlDataFile;
            Assert.True(download.IsSourceAble());
            // TransportSource is static, so it is read from the class and holds without any setup.
            Assert.Equal(TransportTypes.filesystemSource, XMLDeviceDataDownload.TransportSource);
            Assert.Equal(FormatTypes.XMLDeviceParserType, download.Type);
        }

        [Fact]
        public void ToXmlReturnsAnEmptyUnattachedElement()
        {
            XmlDocument document = new XmlDocument();
            XmlNode node = new Download().ToXml(document);
            Assert.Equal("XMLDeviceDataDownload", node.Name);
            Assert.Empty(node.Attributes);
            Assert.False(node.HasChildNodes);
            // ToXml uses the document only to create the node, so the node has no parent and the
            // document still has no root.
            Assert.Null(node.ParentNode);
            Assert.Null(document.DocumentElement);
        }

        [Fact]
        public void CarriesSessionsAndNeverNullQuestionnaires()
        {
            Download download = new Download();
            TherapySessions shortTerm = new TherapySessions();
            TherapySessions longTerm = new TherapySessions();
            QuestionnairesData fosqs = new QuestionnairesData();
            // A new download already holds questionnaire data before any assignment.
            Assert.NotNull(download.FOSQs);
            download.ShortTermSessions = shortTerm;
            download.LongTermSessions = longTerm;
            download.FOSQs = fosqs;
            Assert.Same(shortTerm, download.ShortTermSessions);
            Assert.Same(longTerm, download.LongTermSessions);
            Assert.Same(fosqs, download.FOSQs);
            download.FOSQs = null;
            // Assigning null does not clear the value, and a new, different QuestionnairesData
            // takes its place.
            Assert.IsType<QuestionnairesData>(download.FOSQs);
            Assert.NotSame(fosqs, download.FOSQs);
        }
    }
}
