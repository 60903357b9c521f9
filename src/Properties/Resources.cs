/*
 * Exposes the program's images as static Bitmap properties, each built fresh at the pixel size its
 * getter passes, with nothing drawn on it.
 */
using System.Drawing;

namespace CheckUpManagerFifthly.Properties
{
    /// <summary>
    /// The program's images (the resource file is missing): each a blank placeholder of the size its
    /// name gives.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Every get creates a new Bitmap, so two reads never return the same object. Each result
        /// is a disposable GDI+ object owned by the caller, and code that reads a property on every
        /// refresh allocates a new image each time.
        /// </summary>
        internal static Bitmap add_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap add_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap addheader_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap alignhorizontalcenter2_32x32 { get { return new Bitmap(32, 32); } }
        /// <summary>
        /// Suffixed names like this one are separate properties. The size comes from the getter,
        /// here 32 by 32, not from the digits after the name's last underscore.
        /// </summary>
        internal static Bitmap alignhorizontalcenter2_32x321 { get { return new Bitmap(32, 32); } }
        internal static Bitmap apply_32x321 { get { return new Bitmap(32, 32); } }
        internal static Bitmap apply_32x322 { get { return new Bitmap(32, 32); } }
        internal static Bitmap apply_32x324 { get { return new Bitmap(32, 32); } }
        internal static Bitmap assignto_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap assignto_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap barcode2_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap boposition2_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap botask_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap conditionalformatting_32x32 { get { return new Bitmap(32, 32); } }
        /// <summary>
        /// A digit before the size part, as in exporttoxlsx1_16x16, is part of the name; this
        /// getter still returns 16 by 16.
        /// </summary>
        internal static Bitmap exporttoxlsx1_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap fanxuan_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap group2_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap grouprows_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap grouprows_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap hidedetail_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap hidedetail_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap historyitem_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap iconsetsymbols3_16x161 { get { return new Bitmap(16, 16); } }
        internal static Bitmap knowledgebasearticle_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap pagenext_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap printarea_32x321 { get { return new Bitmap(32, 32); } }
        internal static Bitmap printstartdate_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap properties_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap refresh_16x161 { get { return new Bitmap(16, 16); } }
        internal static Bitmap report2_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap reset_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap scripts_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap trash_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap undo_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap undo_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap ungroup_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap ungroup_32x32 { get { return new Bitmap(32, 32); } }
        /// <summary>
        /// Names whose size part starts with 16x16 return 16 by 16 images, including those with an
        /// extra trailing digit; every other property here returns 32 by 32.
        /// </summary>
        internal static Bitmap video_16x161 { get { return new Bitmap(16, 16); } }
    }
}
