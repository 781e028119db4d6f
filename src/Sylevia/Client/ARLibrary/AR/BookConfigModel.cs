/*
 * Holds a parsed book configuration: its version, dataset XML and list of trackable models.
 */
using System.Collections.Generic;
namespace Sylevia.Client.ARLibrary.AR
{
    public class BookConfigModel
    {
        public int version { get; set; }
        public string datasetXML { get; set; }
        public List<TrackableModel> trackableModels { get; set; }
    }
}
