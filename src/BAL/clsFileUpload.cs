/*
 * Stores a file posted through a FileUpload control in a folder under the web application under a
 * new GUID-based name, and returns that stored name. The original extension is first checked
 * against a fixed list, and ArgumentException is thrown before anything is written if it is not
 * allowed. UploadImage accepts only image types, saves to ~/UserImages/, and writes a 160x120
 * thumbnail next to the file. UploadDoc saves to ~/UserDocs/ and makes no thumbnail.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Drawing;
using System.IO;

namespace BAL
{
    public class clsFileUpload
    {
        public string UploadImage(FileUpload fl)
        {
            string spath;
            string sthumbpath;
            string sguid;
            string sBackendFileName;
            string sfileserverpath;
            string sextension;
            string sfilename;
            spath = HttpContext.Current.Server.MapPath("~/UserImages/");
            sfilename = fl.PostedFile.FileName;
            sextension = Path.GetExtension(sfilename);
            // GetExtension keeps the leading dot and the check lowercases it, so "Photo.JPG" gives
            // ".JPG" and passes as ".jpg". A name with no extension gives "", which is not in the
            // list and is rejected.
            if (Array.IndexOf(".jpg .jpeg .png .gif .bmp".Split(' '), sextension.ToLower()) < 0)
            {
                throw new ArgumentException("Not an image");
            }
            sguid = Convert.ToString(Guid.NewGuid());
            // Removing the dashes leaves 32 hex characters, and the extension keeps its original
            // case, for example "3f2a…c9.JPG".
            sguid = sguid.Replace("-", "");
            sBackendFileName = sguid + sextension;
            sfileserverpath = spath + sguid + sextension;
            fl.PostedFile.SaveAs(sfileserverpath);
            sthumbpath = spath + "t_" + sguid + sextension;
            // thumb nail image

            using (System.Drawing.Image img = System.Drawing.Image.FromFile(sfileserverpath))
            using (System.Drawing.Image thumb = new System.Drawing.Bitmap(img, 160, 120))
            {
                // The thumbnail is stretched to exactly 160x120 whatever the source proportions
                // are, and is saved in the source's own image format.
                thumb.Save(sthumbpath, img.RawFormat);
            }
            return sBackendFileName;

        }

        public string UploadDoc(FileUpload fl)
        {
            string spath;
            string sguid;
            string sBackendFileName;
            string sfileserverpath;
            string sextension;
            string sfilename;
             spath = HttpContext.Current.Server.MapPath("~/UserDocs/");
            sfilename = fl.PostedFile.FileName;
            sextension = Path.GetExtension(sfilename);
            // Unlike UploadImage, an empty extension skips the check, so a file with no extension
            // is accepted and saved with a bare GUID name.
            if (sextension != "" && Array.IndexOf(".pdf .doc .docx .txt .jpg .jpeg .png".Split(' '), sextension.ToLower()) < 0)
            {
                throw new ArgumentException("Not a document");
            }
            sguid = Convert.ToString(Guid.NewGuid());
            sguid = sguid.Replace("-", "");
            sBackendFileName = sguid + sextension;
            sfileserverpath = spath + sguid + sextension;
            fl.PostedFile.SaveAs(sfileserverpath);
            return sBackendFileName;

        }
    }
}
