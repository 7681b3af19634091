/*
 * Holds a backup destination: folder, file name and two naming flags. Validate and GetPath turn
 * these into checked input and a concrete file path.
 */
using System;
using System.IO;
using System.Windows.Forms;
//
namespace fentaNix {
  //
  internal class TBackupInfo {
    //
    public string Folder;
    public string FileName;
    public bool AddDateTime;
    public bool OverrideIfExits;
    //
    public TBackupInfo() {
      Init();
    }
    public void Init() {
      Folder         = "";
      FileName       = "";
      AddDateTime    = false;
      OverrideIfExits = false;
    }
    //
    public string Validate() {
      string result = "";
      if (Folder == "") result += "Falta la carpeta\n";
      if (FileName == "") result += "Falta el nombre del archivo\n";
      if (result == "") {
        if (!Directory.Exists(Folder)) result += "La carpeta no es válida";
      }
      return result;
    }
    /// <summary>
    /// With FileName "datos.bak", the result is datos_yyyyMMdd_HHmmss.bak. This happens when
    /// AddDateTime is set, or when overwriting is off and datos.bak already exists. Otherwise it is
    /// plain datos.bak.
    /// </summary>
    public string GetPath() {
      string filename = Path.GetFileNameWithoutExtension(FileName);
      string ext = Path.GetExtension(FileName);
      if (AddDateTime) { filename += "_" +  DateTime.Now.ToString("yyyyMMdd_HHmmss"); }
      else {
        if ((!OverrideIfExits)&&(File.Exists(Path.Combine(Folder, FileName)))) filename += "_" +  DateTime.Now.ToString("yyyyMMdd_HHmmss");
      }
      return Path.Combine(Folder, filename + ext);
    }
    //
  }

}
