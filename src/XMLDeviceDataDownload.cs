using Zentevik.Obtedex.TherapyDataContainers.Base;
using Zentevik.Obtedex.TherapyDataContainers.PTD;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zentevik.Obtedex.TherapyDataContainers.DataParsing.XmlEncorePro
{
    /// <summary>
    /// Base class for device data downloaded from XML data files.
    /// </summary>
    [Serializable]
    public abstract partial class XMLDeviceDataDownload : DeviceDataFormatType
    {
        /// <summary>
        /// Creates an instance whose source is not yet defined
        /// </summary>
        public XMLDeviceDataDownload()
        {
            // Both source markers start as notYetDefined, so IsSourceAble returns false until a
            // caller sets DataSourceCategory and DataSource.
            sourceCategory = Base.SourceCategories.notYetDefined;
            deviceDataSource = Base.DeviceDataSource.notYetDefined;
            // The questionnaires start empty rather than null, matching the rule kept by the FOSQs
            // setter.
            fosqs = new QuestionnairesData();
        }

        /// <summary>
        /// return the type of this data
        /// </summary>
        public Base.FormatTypes Type
        {
            get
            {
                // The type is fixed for every instance, whatever its source.
                return FormatTypes.XMLDeviceParserType;
            }
        }
        /// <summary>
        /// Used to present information about the data for the searchers
        /// </summary>
        public SourceCategories DataSourceCategory
        {
            get
            {
                return sourceCategory;
            }
            set
            {
                sourceCategory = value;
            }
        }

        /// <summary>
        /// Used to present information about the data for the searchers
        /// </summary>
        public DeviceDataSource DataSource
        {
            get
            {
                return deviceDataSource;
            }
            set
            {
                deviceDataSource = value;
            }
        }


        /// <summary>
        /// Used to present information about the data for the searchers
        /// </summary>
        public static TransportTypes TransportSource
        {
            get
            {
                return TransportTypes.filesystemSource;
            }
        }

        /// <summary>
        /// Whether there is sufficient information on this instance 
        /// to determine its source
        /// </summary>
        /// <returns>
        /// A true or false statement
        /// </returns>
        public bool IsSourceAble()
        {
            // TransportSource is always filesystemSource, so in practice the result depends only
            // on the category and the data source, and both must be set away from notYetDefined.
            return !((sourceCategory == SourceCategories.notYetDefined)
                        || (deviceDataSource == DeviceDataSource.notYetDefined)
                        || (TransportSource == TransportTypes.notYetDefined));
        }

        /// <summary>
        /// Write the standard XML .NET wants for an object
        /// </summary>
        /// <param name="document">
        ///  the document we are attached to
        /// </param>
        /// <returns>
        /// an XML node
        /// </returns>
        public virtual System.Xml.XmlNode ToXml(XmlDocument document)
        {

            // The element is created by the given document but not appended to it, so the caller
            // must attach it. It carries only the element name, with no attributes or children. A
            // null document throws here.
            return document.CreateElement("XMLDeviceDataDownload");
        }

        #region --PTD--

        /// <summary>
        /// The short term therapy sessions
        /// </summary>
        public TherapySessions ShortTermSessions
        {
            get
            {
                return shortTermSessions;
            }
            set
            {
                shortTermSessions = value;
            }
        }

        /// <summary>
        /// The long term therapy sessions
        /// </summary>
        public TherapySessions LongTermSessions
        {
            get
            {
                return longTermSessions;
            }
            set
            {
                longTermSessions = value;
            }
        }

        #endregion --PTD--

        #region --FOSQ--

        /// <summary>
        /// The questionnaires
        /// </summary>
        public QuestionnairesData  FOSQs
        {
            get
            {
                return fosqs;
            }
            set
            {
                // A null assignment is replaced by an empty QuestionnairesData, so FOSQs never
                // returns null and callers can read it without a null check.
                if (value == null)
                {
                    fosqs = new QuestionnairesData();
                }
                else
                {
                    fosqs = value;
                }
            }
        }

        #endregion --FOSQ--
    }
}
