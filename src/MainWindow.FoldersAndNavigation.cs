/*
 * Lets the user open a UKC critical area for editing, either from the route-conditions grid or by
 * clicking its name, and prepares the application's data folder, resource files and database on
 * start-up. Both edit paths store the chosen condition ID in SelectedVoyageRouteConditionID, fill
 * the CriticalArea table for that ID, populate the critical area tab and lock the routes tab.
 * CreateFolders sets strConStringForThisOS before UpgradeDateBaseFile and RunOperation use it, and
 * it copies the database and ini files before UpdateUKCDB reads them. UpdateUKCDB compares the
 * version in the ini XML with the "To" versions in the update XML and runs the listed queries for
 * each newer one. The remaining handlers cycle the four data tabs and change expander headers.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml;
using Microsoft.SqlServer.Server;
using System.Data.SqlServerCe;
using System.Windows.Input;
using System.Windows;
using System;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Windows.Forms;
using System.Data;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Shapes;
using WpfAppTest.Util;
using WpfAppTest.App_Data;
using System.Globalization;

namespace WpfAppTest
{
	public partial class MainWindow 
	{
		/// <summary>
		/// Does nothing when no grid row is selected (SelectedIndex is -1). Otherwise it reads
		/// ConditionID and Condition from the row, loads that condition's critical area rows and
		/// moves the user onto the critical area tab.
		/// </summary>
		private void btnEditArea_Click(object sender, RoutedEventArgs e)
		{
			var ca = new App_Data.UKCTableAdapters.CriticalAreaTableAdapter();

			DataRowView selectedItem = null;

			if (DgUkcRouteConditions.SelectedIndex > -1)
			{
				// If the item is not a DataRowView the failure is logged and selectedItem stays
				// null, so the block below is skipped.
				try { selectedItem = (DataRowView)DgUkcRouteConditions.Items[DgUkcRouteConditions.SelectedIndex]; }
				catch (Exception ex) { logUtil.AddLog("When calling btnEditArea_Click.", this.GetType().Name, ex); }

				if (selectedItem != null)
				{
					// Int32.Parse throws if ConditionID is not numeric. The stored ID later
					// decides between add (-1) and update (> -1) in UIElement_OnMouseLeftButtonUp.
					SelectedVoyageRouteConditionID = Int32.Parse(selectedItem.Row["ConditionID"].ToString());

					// With ClearBeforeFill set, the table holds only the rows of the selected
					// condition.
					ca.ClearBeforeFill = true;
					ca.FillByTeller(myDataSet.CriticalArea, SelectedVoyageRouteConditionID);
					AreaType = selectedItem.Row["Condition"].ToString();
					PopulateUKCCriticalArea(myDataSet.CriticalArea, SelectedVoyageRouteConditionID);

					tabItemUKC_CriticalArea.Visibility = Visibility.Visible;

					// The routes tab and StartUp are disabled while an area is open;
					// UIElement_OnMouseLeftButtonUp treats this state as an edit in progress.
					TabItemRoutes.IsEnabled = false;
					tabItemUKC_CriticalArea.Focus();
					StartUp.IsEnabled = false;
				}
			}
		}

		#region Create folders first time...

		/// <summary>
		/// Both branches create the same three subfolders when they are missing, so the result is
		/// the same whether or not the root exists; CreateDirectory also creates the missing root
		/// as a parent.
		/// </summary>
		private void CreateFolders()
		{
			try
			{
				if (!Directory.Exists(DefaultPublicFolder + UKCRootFolder))
				{
					if (!Directory.Exists(DefaultPublicFolder + UKCRootFolder + "\\" + AppDataFolder)) Directory.CreateDirectory(DefaultPublicFolder + UKCRootFolder + "\\" + AppDataFolder);
					if (!Directory.Exists(DefaultPublicFolder + UKCRootFolder + "\\" + UKCReportsFolder)) Directory.CreateDirectory(DefaultPublicFolder + UKCRootFolder + "\\" + UKCReportsFolder);
					if (!Directory.Exists(DefaultPublicFolder + UKCRootFolder + "\\" + SavedImagesFolder)) Directory.CreateDirectory(DefaultPublicFolder + UKCRootFolder + "\\" + SavedImagesFolder);
				}
				else
				{
					//Create new folders if not exists
					//App_Data
					if (!Directory.Exists(DefaultPublicFolder + UKCRootFolder + "\\" + AppDataFolder)) Directory.CreateDirectory(DefaultPublicFolder + UKCRootFolder + "\\" + AppDataFolder);
					if (!Directory.Exists(DefaultPublicFolder + UKCRootFolder + "\\" + UKCReportsFolder)) Directory.CreateDirectory(DefaultPublicFolder + UKCRootFolder + "\\" + UKCReportsFolder);
					if (!Directory.Exists(DefaultPublicFolder + UKCRootFolder + "\\" + SavedImagesFolder)) Directory.CreateDirectory(DefaultPublicFolder + UKCRootFolder + "\\" + SavedImagesFolder);
				}

				strConStringForThisOS = "Data Source=\"" + DefaultPublicFolder + UKCRootFolder + AppDataFolder + "UKC_DB.sdf\"";
			}
			catch (Exception ex) { logUtil.AddLog("CreateFolders().", this.GetType().Name, ex); }

			var targetPath_DB = DefaultPublicFolder + UKCRootFolder + AppDataFolder + "UKC_DB.sdf";
			// The database and ini files are copied only when absent, so existing user data and
			// the stored version survive. The legend images and update list are overwritten on
			// every call, so they always match the resources.
			CopyFileToAppFolder(@"Resources\UKC_DB.sdf", targetPath_DB, false);

			var targetPath_UKC_Config = DefaultPublicFolder + UKCRootFolder + @"UKC_ini.xml";
			CopyFileToAppFolder(@"Resources\UKC_ini.xml", targetPath_UKC_Config, false);

			var targetPath_UKC_LegendDayView = DefaultPublicFolder + UKCRootFolder + @"LegendDayView.jpg";
			CopyFileToAppFolder(@"Resources\LegendDayView.jpg", targetPath_UKC_LegendDayView, true);

			var targetPath_UKC_LegendNightView = DefaultPublicFolder + UKCRootFolder + @"LegendNightView.jpg";
			CopyFileToAppFolder(@"Resources\LegendNightView.jpg", targetPath_UKC_LegendNightView, true);

			var targetPath_Update = DefaultPublicFolder + UKCRootFolder + @"UKCUpdate.xml";
			CopyFileToAppFolder(@"Resources\UKCUpdate.xml", targetPath_Update, true);

			// Upgrade files to ver 2.0
			AddNodesToUKC_ini(targetPath_UKC_Config, "UKC", "Version", "2.0");
			UpdateUKCDB(targetPath_UKC_Config, targetPath_Update);

			// Remove shortcut from desktop
			const Environment.SpecialFolder commondesktopSpecial = Environment.SpecialFolder.Desktop;
			// SpecialFolder.Desktop is the current user's desktop. File.Delete does not throw when
			// the shortcut is absent.
			string commondesktop = Environment.GetFolderPath(commondesktopSpecial);
			File.Delete(System.IO.Path.Combine(commondesktop, "UKC Manager Version 2.0.lnk"));
		}


		/// <summary>
		/// Copies when the target is missing or overWrite is true. The relative source path
		/// resolves against the current working directory, and copy failures are logged rather than
		/// thrown.
		/// </summary>
		private void CopyFileToAppFolder(string sourceFile, string targetFile, bool overWrite)
		{
			if (!File.Exists(targetFile) | overWrite)
			{
				try { File.Copy(sourceFile, targetFile, true); }
				catch (Exception ex) { logUtil.AddLog("CopyFileToAppFolder(), source file: " + sourceFile + "  target file: " + targetFile + ".", this.GetType().Name, ex); }
			}
		}

		/// <summary>
		/// Only the first element named tagName anywhere in the document is checked; if it exists,
		/// the file is left unchanged and its text is kept. The new element is appended to the
		/// document element, which must be named rootNodeName. Load errors propagate to the caller.
		/// </summary>
		private void AddNodesToUKC_ini(string ukc_iniPath, string rootNodeName, string tagName, string innerText)
		{
			XmlDocument xd = new XmlDocument();
			xd.Load(ukc_iniPath);

			XmlNodeList xmVersionNodeList = xd.GetElementsByTagName(tagName);
			var elem = xmVersionNodeList.Item(0);
			if (elem == null)
			{
				// Create element...
				XmlNode versionNode = xd.CreateNode(XmlNodeType.Element, tagName, null);
				versionNode.InnerText = innerText;

				XmlNode node = xd.SelectSingleNode(rootNodeName);
				node.AppendChild(versionNode);

				xd.Save(ukc_iniPath);
			}
		}

		/// <summary>
		/// Runs the file upgrade first, then the update list. Because ukcVersion is not changed
		/// inside the loop, every To entry newer than the starting version runs in document order.
		/// For example, with ini 2.0 and entries 2.0, 2.1 and 2.2, the 2.1 and 2.2 operations run
		/// and the ini ends at 2.2.
		/// </summary>
		private void UpdateUKCDB(string ukcIniPath, string ukcUpdatePath)
		{
			// Upgrade .sdf DB file version
			UpgradeDateBaseFile(ukcIniPath);

			// Update meta data in .sdf DB
			Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
			decimal newVersion;
			decimal ukcVersion = 2m; //Default value if node not exists

			XmlDocument xdUKC = new XmlDocument();
			xdUKC.Load(ukcIniPath);
			XmlNodeList xmlNodeList = xdUKC.GetElementsByTagName("Version");
			XmlNode elem = xmlNodeList.Item(0);

			if (elem != null)
			{
				// A failed parse sets ukcVersion to 0, so every entry with a version above 0 would
				// run.
				decimal.TryParse(elem.InnerText, out ukcVersion);
			}

			XmlDocument xd = new XmlDocument();
			xd.Load(ukcUpdatePath);
			
			XmlNodeList versions = xd.GetElementsByTagName("To");

			foreach (XmlNode ver in versions)
			{
				if (ver != null)
				{
					if (ver.Attributes != null && ver.Attributes["version"] != null)
					{
						decimal versionFromUpdate = default(decimal);
						// The value is read from the first attribute, so version has to be the
						// first attribute of each To element. An unparsable value gives 0, which
						// is never greater than a parsed ini version.
						decimal.TryParse(ver.Attributes[0].InnerText, out versionFromUpdate);

						if (versionFromUpdate > ukcVersion)
						{
							var operationChildNodes = ver.ChildNodes;
							foreach (XmlNode opNode in operationChildNodes)
							{
								// Text and whitespace children have no Attributes and are skipped;
								// each element child supplies its query in its value attribute.
								if (opNode.Attributes != null)
									RunOperation(opNode.Attributes["value"].InnerText);
							}
							//Update version in .ini xml
							newVersion = versionFromUpdate;
							// InvariantCulture writes the version with "." whatever the current
							// culture is.
							UpdateUKCVersion(ukcIniPath, newVersion.ToString(CultureInfo.InvariantCulture));
						}
					}
				}
			}
		}

		/// <summary>
		/// The SQLCEVersionUpgrade marker in the ini makes this run only until one upgrade
		/// succeeds. The marker is written only after Upgrade returns, so a failed upgrade is
		/// retried on the next start.
		/// </summary>
		private void UpgradeDateBaseFile(string ukcINIPath)
		{
			//if upgrade if needed then according to: http://msdn.microsoft.com/en-us/library/hh311132(v=sql.110).aspx
			var targetPath_DB =  DefaultPublicFolder + UKCRootFolder + AppDataFolder + "UKC_DB.sdf";
			// Year, month and day are joined without zero padding, and a second backup on the same
			// day overwrites the first.
			var targetPath_DB_bak = DefaultPublicFolder + UKCRootFolder + AppDataFolder + "UKC_DB" + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + ".bak";
			
			XmlDocument xdUKC = new XmlDocument();
			xdUKC.Load(ukcINIPath);
			XmlNodeList xmSQLCEVersionNodeList = xdUKC.GetElementsByTagName("SQLCEVersionUpgrade");
			XmlNode elemSQLCE = xmSQLCEVersionNodeList.Item(0);
			if (elemSQLCE == null)
			{
				// Then Upgrade from 3.5 File to 4.0 File...
				var engine = new SqlCeEngine(strConStringForThisOS);
				try
				{
					File.Copy(targetPath_DB, targetPath_DB_bak, true);
					engine.Upgrade();
					AddNodesToUKC_ini(ukcINIPath, "UKC", "SQLCEVersionUpgrade", "4.0"); //Update UKC.ini so that no more call to Upgrade SQL CE DB is necessary for UKC...
				}
				catch (SqlCeException ex)
				{
					logUtil.AddLog("UpgradeDateBaseFile(), SqlCeException: ", this.GetType().Name,ex);
				}
			}
		}

		private void RunOperation(string operation)
		{
			var connectionString = strConStringForThisOS;
			RunTheQuery(connectionString, operation);
		}

		/// <summary>
		/// Each query uses its own connection, which is opened and then closed. Errors are logged
		/// and swallowed, so the remaining operations still run and UpdateUKCDB still advances the
		/// ini version.
		/// </summary>
		private void RunTheQuery(string connectionString, string query)
		{
			using (SqlCeConnection connection = new SqlCeConnection(connectionString))
			{
				SqlCeCommand cmd = new SqlCeCommand();
				try
				{
					cmd.CommandText = query;
					cmd.Connection = connection;
					cmd.Connection.Open();
					cmd.ExecuteNonQuery();
				}
				catch (InvalidOperationException ex) { logUtil.AddLog("RunTheQuery(), InvalidOperationException: ", this.GetType().Name, ex); }
				catch (SqlCeException ex) { logUtil.AddLog("RunTheQuery(), SqlCeException: ", this.GetType().Name, ex); }
				finally { cmd.Connection.Close(); }
			}
		}

		/// <summary>
		/// Overwrites the first Version element or appends a new one under the UKC root, then
		/// always saves the file.
		/// </summary>
		private void UpdateUKCVersion(string ukcIniPath, string version)
		{
			XmlDocument xd = new XmlDocument();
			xd.Load(ukcIniPath);
			XmlNodeList xmlNodeList = xd.GetElementsByTagName("Version");
			var elem = xmlNodeList.Item(0);
			if (elem != null)
			{
				elem.InnerText = version;
			}
			else
			{
				XmlNode versionNode = null;
				// Create element...
				versionNode = xd.CreateNode(XmlNodeType.Element, "Version", null);
				versionNode.InnerText = version;

				XmlNode node = xd.SelectSingleNode("UKC");
				node.AppendChild(versionNode);
			}

			xd.Save(ukcIniPath);
		}

		#endregion

		/// <summary>
		/// Steps backwards through static, dynamic, topographical and calculation-option tabs,
		/// wrapping from static to calculation option. If none of these tabs is selected, nothing
		/// changes.
		/// </summary>
		private void ShowPreviouslyPane_Handler(object sender, ExecutedRoutedEventArgs e)
		{
			if (TabShipStaticData.IsSelected)
				TabUkcCalcOption.IsSelected = true;
			else if (TabShipDynamicData.IsSelected)
				TabShipStaticData.IsSelected = true;
			else if (TabTopographicalData.IsSelected)
				TabShipDynamicData.IsSelected = true;
			else if (TabUkcCalcOption.IsSelected)
				TabTopographicalData.IsSelected = true;
		}

		/// <summary>
		/// The same cycle forwards, wrapping from calculation option back to static.
		/// </summary>
		private void ShowNextPane_Handler(object sender, ExecutedRoutedEventArgs e)
		{
			if (TabShipStaticData.IsSelected)
				TabShipDynamicData.IsSelected = true;
			else if (TabShipDynamicData.IsSelected)
				TabTopographicalData.IsSelected = true;
			else if (TabTopographicalData.IsSelected)
				TabUkcCalcOption.IsSelected = true;
			else if (TabUkcCalcOption.IsSelected)
				TabShipStaticData.IsSelected = true;
		}

		/// <summary>
		/// The navigation commands are always executable.
		/// </summary>
		private void LaunchEnabled_Handler(object sender, CanExecuteRoutedEventArgs e)
		{
			if (e != null) e.CanExecute = true;
		}

		private void SpeedSlider_OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			var vSlider = sender as Slider;
			if (vSlider != null)
			{
				// Records the slider's value at the moment the press starts, before any drag
				// changes it.
				existingSliderValue = vSlider.Value;
			}
		}

		private void UIElement_OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			var tb = sender as TextBlock;

			#region Check if prevois update / create shoud be commited...

			// A disabled routes tab with an enabled critical area tab means an area is open. The
			// prompt appears only when the clicked name differs from UkcLocation, compared
			// case-insensitively.
			if (!TabItemRoutes.IsEnabled && tabItemUKC_CriticalArea.IsEnabled)
			{
				if (!(tb.Text.ToLower().Equals(UkcLocation.Text.ToLower())))
				{
					var messageBoxResult = Microsoft.Windows.Controls.MessageBox.Show("Do you want to save possible changes before selecting another UKC Critical Area?",
						"UKC Manager", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);

					if (messageBoxResult == MessageBoxResult.No)
					{
						ClearAllfieldsInUKCCriticalArea();
						ExpanderUKCTab.IsExpanded = false;
					}

					if (messageBoxResult == MessageBoxResult.Yes)
					{
						//Update or create new critical area...
						if (SelectedVoyageRouteConditionID == -1)
						{
							AddCriticalArea(true); //Create a new critical area and return to critical area list
							ExpanderUKCTab.IsExpanded = false;
						}

						if (SelectedVoyageRouteConditionID > -1)
						{
							UpdateCriticalArea(SelectedVoyageRouteConditionID, false);
							ExpanderUKCTab.IsExpanded = false;
						}
					}

					if (messageBoxResult == MessageBoxResult.Cancel)
					{
						// Cancel keeps the current area open and skips loading the clicked one.
						return;
					}
				}
			}
			#endregion

			#region Open new requested critical area...

			var ca = new App_Data.UKCTableAdapters.CriticalAreaTableAdapter();
			
			// The match by name is exact and case-sensitive.
			var query = from vr in voyageRoutes
						from o in vr.CriticalAreas
						where tb.Text.Equals(o.Name)
						select o;
			
			// If several areas share the name, the last one wins. If none match, the previous ID
			// is kept.
			foreach (var criticalArea in query)
			{
				SelectedVoyageRouteConditionID = criticalArea.Id;
			}
			
			// The full Fill is replaced by the filtered FillByTeller, because ClearBeforeFill is
			// set between the two calls.
			ca.Fill(myDataSet.CriticalArea);
			ca.ClearBeforeFill = true;
			ca.FillByTeller(myDataSet.CriticalArea, SelectedVoyageRouteConditionID);
			PopulateUKCCriticalArea(myDataSet.CriticalArea, SelectedVoyageRouteConditionID);

			tabItemUKC_CriticalArea.Visibility = Visibility.Visible;

			TabItemRoutes.IsEnabled = false;
			tabItemUKC_CriticalArea.Focus();
			TabShipStaticData.IsSelected = true;
			StartUp.IsEnabled = false;
			
			#endregion
		}

		/// <summary>
		/// Shows the "show" header text while the expander is collapsed.
		/// </summary>
		private void ExpanderUKCTab_OnCollapsed(object sender, RoutedEventArgs e)
		{
			var expander = sender as Expander;
			var title = new HeaderedContentControl { Content = "Show other UKC Routes" };
			expander.Header = title.Content;
		}

		/// <summary>
		/// Shows the "hide" header text while the expander is expanded.
		/// </summary>
		private void ExpanderUKCTab_OnExpanded(object sender, RoutedEventArgs e)
		{
			var expander = sender as Expander;
			var title = new HeaderedContentControl { Content = "Hide other UKC Routes" };
			expander.Header = title.Content;
		}

	}
}
