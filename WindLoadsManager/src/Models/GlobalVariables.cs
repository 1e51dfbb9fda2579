/*
 * Stores project metadata, branding and display settings used across the application. Several
 * switches are strings rather than bools (IncludeLogo, IncludeCompanyName, Demo, WideScreen,
 * First), so every reader and writer must agree on the exact text. No property has a default: the
 * strings and images start as null.
 */
using System;
using System.Drawing;

namespace WindLoadsManager.Models
{
    public class GlobalVariables
    {
        public string Project { get; set; }
        public string Engineer { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        public string CalcName { get; set; }

        /// <summary>
        /// Logo and the watermark images are System.Drawing.Image objects held by reference.
        /// Whoever assigns them owns their disposal.
        /// </summary>
        public Image Logo { get; set; }
        public string IncludeLogo { get; set; }
        public string IncludeCompanyName { get; set; }
        public string CompanyName { get; set; }

        public string Key { get; set; }

        //Demo
        public string Demo { get; set; }
        public string Address { get; set; }
        public string City { get; set; }

        public string WideScreen { get; set; }
        public string First { get; set; }

        public string UnitsGlobal { get; set; }
        public string Version { get; set; }

        public Image Watermark { get; set; }
        public Image WatermarkEdu { get; set; }
    }
}
