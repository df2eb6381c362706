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
            sguid = Convert.ToString(Guid.NewGuid());
            sguid = sguid.Replace("-", "");
            sBackendFileName = sguid + sextension;
            sfileserverpath = spath + sguid + sextension;
            fl.PostedFile.SaveAs(sfileserverpath);
            sthumbpath = spath + "t_" + sguid + sextension;
            // thumb nail image

            System.Drawing.Image imgrreview = System.Drawing.Image.FromFile(sfileserverpath);
            System.Drawing.Image gr = new System.Drawing.Bitmap(imgrreview, 160, 120);
            gr.Save(sthumbpath, imgrreview.RawFormat);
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
            sguid = Convert.ToString(Guid.NewGuid());
            sguid = sguid.Replace("-", "");
            sBackendFileName = sguid + sextension;
            sfileserverpath = spath + sguid + sextension;
            fl.PostedFile.SaveAs(sfileserverpath);
            return sBackendFileName;

        }
    }
}
