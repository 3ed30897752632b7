/*
 * Builds a list of port display strings at construction, reading the WPorts table through its
 * table adapter. Each row becomes "PortName - Country", for example "Bergen - Norway".
 */
using System;
using System.Collections.Generic;
using WpfAppTest.App_Data.UKCTableAdapters;
using System.Windows.Forms;
using WpfAppTest.App_Data;

namespace WpfAppTest.Util
{
    /// <summary>
    /// A list of country port which is used for menu item Port
    /// the user can manage ports
    /// </summary>
    public class UKC_Ports : List<String>
    {
        UKC.WPortsDataTable dtW_Port = null;

        public UKC_Ports()
        {
            // If loading fails, the error is shown in a Windows Forms message box and the list
            // stays empty instead of throwing.
            try
            {
                dtW_Port = new WPortsTableAdapter().GetData();           
            }
            catch (Exception e)
            {
                MessageBox.Show(e.InnerException + "\r\n" + e.Message + "\r\n" + e.Source);
            }

            if (dtW_Port != null)
            {
                for (int i = 0; i < dtW_Port.Rows.Count; i++)
                {
                    // A DBNull column value becomes an empty string here, so a row without a
                    // country yields "Name - ".
                    String PortName = dtW_Port.Rows[i]["PortName"].ToString();
                    String Latitude = dtW_Port.Rows[i]["Latitude"].ToString();
                    String Longitude = dtW_Port.Rows[i]["Longitude"].ToString();
                    String Country = dtW_Port.Rows[i]["Country"].ToString();
                    String PortNameCountry = PortName + " - " + Country;
                    this.Add(PortNameCountry);
                 }
            }
        }
    }
}
