/*
 * Finds the current user's default web browser by reading the ProgId chosen for the http URL
 * association, looking up that ProgId's open command under the classes root, and taking the first
 * double-quoted piece of the command as the executable path. If the command has no quoted part, it
 * returns an empty string. Any exception, including one from a missing key or value, returns an
 * error message instead of a path.
 */
using System;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Security.Principal;
using Telerik.WinControls.UI;


namespace RentaNia.Models
{
    public class DefaultBroswer
    {
          public string GetSystemDefaultBrowser()
          {
             string Result = String.Empty;

                RegistryKey regKey = null;
            try
            {
                using (RegistryKey userChoiceKey =
                               Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice", false))
                {
                    string progIdValue = userChoiceKey.GetValue("ProgId").ToString();
                    using (RegistryKey shellKey =
                        Registry.ClassesRoot.OpenSubKey(progIdValue + @"\shell\open\command", false))
                    {

                        string pathToExe = (string)shellKey.GetValue("");
                       
                        // Look-behind and look-ahead keep the quotes out of the match, and the
                        // lazy match stops at the next quote. For `"C:\Apps\b.exe" -url "%1"` the
                        // result is `C:\Apps\b.exe`.
                        Regex regex = new Regex("(?<=\").*?(?=\")");
                       Match m = regex.Match(pathToExe);
                       return  m.Success ? m.Value : "";
                    }
                }
            }
            catch (Exception ex)
            {
                // The caller gets this error text where a path would be, so it has to check for
                // the "ERROR:" prefix.
                Result = String.Format("ERROR: An exception of type: {0} occurred in method: {1} in the following module: {2}", ex.GetType(), ex.TargetSite, this.GetType()); ;
            }


            finally
            {
                if (regKey != null)
                    regKey.Close();
            }

            return Result;
        }
    }
}
