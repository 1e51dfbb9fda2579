/*
 * Holds the rendered diagrams for the envelope and components-and-cladding outputs as
 * System.Drawing images. Every slot starts as null until a caller stores a picture.
 */
using System.Drawing;

namespace WindLoadsManager.Models
{
    public class GraphImages
    {
        //Envelope
        public Image GraphImage_Plan { get; set; }
        public Image GraphImage_Elevation { get; set; }

        /// <summary>
        /// These are a second copy of the plan and elevation images, kept apart from the two above.
        /// Filling one pair does not fill the other.
        /// </summary>
        public Image GraphImage_Plan_White { get; set; }
        public Image GraphImage_Elevation_White { get; set; }

        //Components and Claddings
        public Image GraphImage_LoadCase1 { get; set; }
        public Image GraphImage_LoadCase2 { get; set; }
        public Image GraphImage_LoadCase3 { get; set; }
        public Image GraphImage_LoadCase4 { get; set; }

        public Image GraphImage_7deg { get; set; }
        public Image GraphImage_27deg { get; set; }
        public Image GraphImage_45deg { get; set; }

        public Image GraphImage_60ft { get; set; }
        public Image GraphImage_WallLess60ft { get; set; }
        public Image GraphImage_WallGreater60ft { get; set; }
    }
}
