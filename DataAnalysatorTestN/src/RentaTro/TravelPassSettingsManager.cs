/*
 * Holds travel-pass report options in memory with built-in defaults, and copies them to and from
 * the current user's registry under one fixed key. LoadData overwrites only the values it finds,
 * so missing ones keep their defaults, while SaveData writes all eight. Both methods create the
 * key if it does not exist yet.
 */
using System;
using Microsoft.Win32;

namespace RentaTro
{
   public class TravelPassSettingsManager
   {
       private const string m_strPathToTheSettings = @"Software\NorvoRo\Settings\TravelPassSettings\";
       private bool m_bDevicePerReport = true;

       public bool DevicePerReport
       {
           get { return m_bDevicePerReport; }
           set { m_bDevicePerReport = value; }
       }

       private bool m_bUseWorkTime = true;
       public bool UseWorkTime
       {
           get { return m_bUseWorkTime; }
           set { m_bUseWorkTime = value; }
       }

       private bool m_bUseNotWorkTime = true;
       public bool UseNotWorkTime
       {
           get { return m_bUseNotWorkTime; }
           set { m_bUseNotWorkTime = value; }
       }

       private bool m_bShowHeader = true;
       public bool ShowHeader
       {
           get { return m_bShowHeader; }
           set { m_bShowHeader = value; }
       }

       private bool m_bSimplifiedFormat = false;
       public bool SimplifiedFormat
       {
           get { return m_bSimplifiedFormat; }
           set { m_bSimplifiedFormat = value; }
       }

       private bool m_bDetailedManeuvres = false;
       public bool DetailedManeuvres
       {
           get { return m_bDetailedManeuvres; }
           set { m_bDetailedManeuvres = value; }
       }

       private bool m_bCalculateTownDistance = false;
       public bool CalculateTownDistance
       {
           get { return m_bCalculateTownDistance; }
           set { m_bCalculateTownDistance = value; }
       }

       private int m_nIdentificationNumber = 0;
       public int IdentificationNumber
       {
           get { return m_nIdentificationNumber; }
           set { m_nIdentificationNumber = value; }
       }

       /// <summary>
       /// Each value is read as text and parsed. An unparsable value throws FormatException out of
       /// this method, and options already read before it stay changed.
       /// </summary>
       public void LoadData()
       {
           RegistryKey cUser = Registry.CurrentUser;
           // CreateSubKey opens the key if it exists and creates it otherwise, so on a fresh
           // profile no values are found and every default is kept.
           RegistryKey section = cUser.CreateSubKey(m_strPathToTheSettings);

           object objVal;

           if ((objVal = section.GetValue("bDevicePerReport")) != null)
           {
               m_bDevicePerReport = Boolean.Parse(objVal.ToString());
           }

           if ((objVal = section.GetValue("bUseWorkTime")) != null)
           {
               m_bUseWorkTime = Boolean.Parse(objVal.ToString());
           }

           if ((objVal = section.GetValue("bShowHeader")) != null)
           {
               m_bShowHeader = Boolean.Parse(objVal.ToString());
           }

           if ((objVal = section.GetValue("bUseNotWorkTime")) != null)
           {
               m_bUseNotWorkTime = Boolean.Parse(objVal.ToString());
           }

           if ((objVal = section.GetValue("bSimplifiedFormat")) != null)
           {
               m_bSimplifiedFormat = Boolean.Parse(objVal.ToString());
           }

           if ((objVal = section.GetValue("bDetailedManeuvres")) != null)
           {
               m_bDetailedManeuvres = Boolean.Parse(objVal.ToString());
           }

           // The last two value names keep the m_ prefix, and they must match the names written in
           // SaveData for the settings to round-trip.
           if ((objVal = section.GetValue("m_nIdentificationNumber")) != null)
           {
               m_nIdentificationNumber = int.Parse(objVal.ToString());
           }

           if ((objVal = section.GetValue("m_bCalculateTownDistance")) != null)
           {
               m_bCalculateTownDistance = Boolean.Parse(objVal.ToString());
           }
       }

       public bool SaveData()
       {
           // Any exception, such as a registry access failure, makes this return false instead of
           // propagating; values written before the failure stay in the registry.
           try
           {
               RegistryKey cUser = Registry.CurrentUser;
               RegistryKey section = cUser.CreateSubKey(m_strPathToTheSettings);

               section.SetValue("bDevicePerReport", m_bDevicePerReport);
               section.SetValue("bUseWorkTime", m_bUseWorkTime);
               section.SetValue("bShowHeader", m_bShowHeader);
               section.SetValue("bUseNotWorkTime", m_bUseNotWorkTime);
               section.SetValue("bSimplifiedFormat", m_bSimplifiedFormat);
               section.SetValue("bDetailedManeuvres", m_bDetailedManeuvres);
               // The int is stored as a registry DWORD, and each bool is stored as the string True
               // or False. LoadData's Parse calls read both forms back correctly.
               section.SetValue("m_nIdentificationNumber", m_nIdentificationNumber);
               section.SetValue("m_bCalculateTownDistance", m_bCalculateTownDistance);

               return true;
           }
           catch (Exception) { return false; }
       }
   }
}
