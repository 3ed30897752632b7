/*
 * Holds the application's default settings in public properties and copies them to and from
 * Properties.Settings.Default. LoadSettings fills the properties from the store, and UpdateSetting
 * writes them back and calls Save to persist them. Both methods swallow any exception and report
 * success only through their bool result.
 */
using System;

namespace WpfAppTest.Util
{
    class Settings
    {
        /// <summary>
        /// Mirrors the SkipStartUp setting; the other underscore properties map one-to-one to
        /// settings with similar names, though _DefaultShipsName maps to DefaultShipName.
        /// </summary>
        public bool _SkipStartUp { get; set; }
        public int _DefaultStyle{ get; set; }
        public string _DefaultShipsName { get; set; }
        public string _DefaultShipCallSign { get; set; }
        public string _DefaultShipMMSINumber { get; set; }
        public string _DefaultShipIMONumber { get; set; }
        public string _DefaultShipType { get; set; }
        public string _DefaultShipsLength { get; set; }
        public string _DefaultShipsBreadth { get; set; }
        public string _DefaultShipsServiceSpeed { get; set; }
        
        public bool UpdateSetting()
        {
            // Stays false unless every assignment and Save complete; an exception partway can
            // leave some settings changed in memory but unsaved.
            bool SettingUpdated = false;
            try
            {
                Properties.Settings.Default.SkipStartUp = _SkipStartUp;
                Properties.Settings.Default.DefaultStyle = _DefaultStyle;
                Properties.Settings.Default.DefaultShipName = _DefaultShipsName;
                Properties.Settings.Default.DefaultShipCallSign = _DefaultShipCallSign;
                Properties.Settings.Default.DefaultShipMMSINumber = _DefaultShipMMSINumber;
                Properties.Settings.Default.DefaultShipIMONumber = _DefaultShipIMONumber;
                Properties.Settings.Default.DefaultShipType = _DefaultShipType;
                Properties.Settings.Default.DefaultShipsLength = _DefaultShipsLength;
                Properties.Settings.Default.DefaultShipsBreadth = _DefaultShipsBreadth;
                Properties.Settings.Default.DefaultShipsServiceSpeed = _DefaultShipsServiceSpeed;
                // Save persists the values assigned above; without it the changes last only for
                // the current run.
                Properties.Settings.Default.Save();
                SettingUpdated = true;
            }
            catch (Exception)
            { 
            }
            return SettingUpdated;
        }

        public bool LoadSettings()
        {
            // True only when all ten values were read; on an exception, the properties read before
            // it keep their new values and the rest keep their old ones.
            bool SettingLoaded = false;
            try
            {
                _SkipStartUp = Properties.Settings.Default.SkipStartUp;
                _DefaultStyle = Properties.Settings.Default.DefaultStyle;
                _DefaultShipsName = Properties.Settings.Default.DefaultShipName;
                _DefaultShipCallSign = Properties.Settings.Default.DefaultShipCallSign;
                _DefaultShipMMSINumber = Properties.Settings.Default.DefaultShipMMSINumber;
                _DefaultShipIMONumber = Properties.Settings.Default.DefaultShipIMONumber;
                _DefaultShipType = Properties.Settings.Default.DefaultShipType;
                _DefaultShipsLength = Properties.Settings.Default.DefaultShipsLength;
                _DefaultShipsBreadth = Properties.Settings.Default.DefaultShipsBreadth;
                _DefaultShipsServiceSpeed = Properties.Settings.Default.DefaultShipsServiceSpeed;

                SettingLoaded = true;
            }
            catch (Exception)
            {

            }
            return SettingLoaded;
        }


    }
}
