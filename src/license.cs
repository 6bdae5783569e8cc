/*
 * Reads hardware identifiers through WMI and returns each as a string: the processor ID, the
 * baseboard serial number and a disk drive's PNP device ID. A separate constructor queries any WMI
 * class by name and leaves a text dump of its properties in result. Every query method assigns a
 * new searcher to the shared field, so each call runs its query afresh.
 */
using System;
using System.Management;

namespace School_Manager
{
  internal class license
  {
    public string result = "";
    ManagementObjectSearcher searcher;

    public license()
    { }

    /// <summary>
    /// Runs the query during construction, so result is filled when the constructor returns, or
    /// holds whatever it reached if the query throws.
    /// </summary>
    public license(string key)
    {
      load_group(key);
    }

    /// <summary>
    /// Returns the ProcessorId of the first processor that has a non-null one, or an empty string
    /// when none does. An array value becomes its count followed by the items, joined by backticks,
    /// so {"A","B"} gives "2`A`B".
    /// </summary>
    public string getProcessorId()
    {
      string identifier = "";
      string Key = "Win32_Processor";
      searcher = new ManagementObjectSearcher("select * from " + Key);
      foreach (ManagementObject mo in searcher.Get())
      {
        foreach (PropertyData pd in mo.Properties)
        {
          if (pd.Value != null)
            if (pd.Name.ToLower().Trim() == "processorid")
            {
              if (pd.IsArray)
              {
                string[] strArr1 = (string[])pd.Value;
                identifier = strArr1.Length.ToString() + "`";
                for (int i = 0; i < strArr1.Length; i++)
                {
                  if (i < strArr1.Length - 1)
                    identifier += strArr1[i] + "`";
                  else
                    identifier += strArr1[i];
                }
                return identifier;
              }
              else
                return pd.Value.ToString();
            }
        }
      }
      return identifier;
    }

    public string GetMotherBoardID()
    {
      String serial = string.Empty;
      // Connects to the root\cimv2 namespace of the local machine by name and reads the
      // Win32_BaseBoard instance tagged "Base Board"; returns an empty string if no SerialNumber
      // property is found.
      ManagementScope scope = new ManagementScope("\\\\" + Environment.MachineName + "\\root\\cimv2");
      scope.Connect();
      ManagementObject wmiClass = new ManagementObject(scope, new ManagementPath(
              "Win32_BaseBoard.Tag=\"Base Board\""), new ObjectGetOptions());
      foreach (PropertyData propData in wmiClass.Properties)
      {
        if (propData.Name == "SerialNumber")
        {
          serial = Convert.ToString(propData.Value);
          break;
        }
      }
      return serial;

    }

    public string getpnpid()
    {
      string identifier = "";
      string Key = "Win32_DiskDrive";
      searcher = new ManagementObjectSearcher("select * from " + Key);
      foreach (ManagementObject mo in searcher.Get())
      {
        // Keeps only objects whose path string has '0' as its second-to-last character, such as a
        // path ending in 0 and a closing quote; the first matching drive's PNPDeviceID is returned
        // with the same backtick encoding as getProcessorId.
        if (mo.ToString()[mo.ToString().Length - 2] == '0')
        {
          foreach (PropertyData pd in mo.Properties)
          {
            if (pd.Value != null)
              if (pd.Name.ToLower().Trim() == "pnpdeviceid")
              {
                if (pd.IsArray)
                {
                  string[] strArr1 = (string[])pd.Value;
                  identifier = strArr1.Length.ToString() + "`";
                  for (int i = 0; i < strArr1.Length; i++)
                  {
                    if (i < strArr1.Length - 1)
                      identifier += strArr1[i] + "`";
                    else
                      identifier += strArr1[i];
                  }
                  return identifier;
                }
                else
                  return pd.Value.ToString();
              }
          }
        }
      }
      return identifier;
    }

    private void load_group(string key)
    {
      try
      {
        searcher = new ManagementObjectSearcher("select * from " + key);
        foreach (ManagementObject queryObj in searcher.Get())
        {


          // Assigning rather than appending resets result for each object, so after the loop it
          // describes only the last object returned.
          result = "Properties Count : " + queryObj.Properties.Count.ToString() + System.Environment.NewLine;
          foreach (PropertyData PC in queryObj.Properties)
          {
            // Array and null properties are skipped, but the count line above still includes them.
            if (!PC.IsArray & PC.Value != null)
              result = result + PC.Name + " = " + PC.Value.ToString() + System.Environment.NewLine;
          }
        }
      }
      catch (Exception)
      {
      }
    }
  }
}
