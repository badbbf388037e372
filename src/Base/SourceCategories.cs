namespace Zentevik.Obtedex.TherapyDataContainers.Base
{
    /// <summary>
    /// The category of source that device data came from
    /// </summary>
    public enum SourceCategories
    {
        notYetDefined,
        xmlDataFileDownload
    }
}
