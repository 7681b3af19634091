/*
 * Stores Usuario and Clave through TJSONFile, in a file named after the machine plus .data, using
 * fixed key and IV strings.
 */
using System;

namespace fentaNix
{
  class TMachineConfigData
  {
    public String Usuario = "";
    public String Clave = "";
  }

  class TMachineConfigFile : TJSONFile<TMachineConfigData>
  {
    static readonly String FILE_NAME = System.Environment.MachineName + ".data";

    public TMachineConfigFile() : base(FILE_NAME, "KEY_PLACEHOLDER1", "IV_PLACEHOLDER_2")
    {
    }
  }
}
