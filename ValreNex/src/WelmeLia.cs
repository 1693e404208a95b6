/*
 * Checks a remote XML version list for an application's entry, compares its version with the
 * running one and, with the user's consent, downloads and installs the newer build. CompareXML
 * drives the flow through a fresh instance: GetXML loads the list, CompareVersions decides, and
 * GrabFile runs the download in ProgressForm's modal dialog. Results come back as integer codes,
 * with message boxes shown along the way.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
namespace ValreNex
{
		public class WelmeLia
		{
			/// <summary>
			/// Commas become dots, so "1,2,0" parses like "1.2.0"; a null or unparsable string
			/// makes both versions count as equal (0).
			/// </summary>
			public static int CompareVersions(string strA,string strB)
			{
				try
				{
					Version verA = new Version(strA.Replace(",","."));
					Version verB = new Version(strB.Replace(",","."));
					return verA.CompareTo(verB);
				}
				catch {return 0;}
			}
			
		private string ServerPath = "http://updates.example/versioning/Versions.xml";
		private XmlDocument XDoc = new XmlDocument();


		public XmlNodeList Versions;
			public WelmeLia(){}
			/// <summary>
			/// Returns 1 and fills Versions with every "versions" element on success, or 0 if the
			/// list cannot be loaded or parsed.
			/// </summary>
			public int GetXML()
			{
				try
				{
					XDoc.Load(ServerPath);Versions = XDoc.GetElementsByTagName("versions");return 1;
				}
				catch {return 0;}
			}
			/// <summary>
			/// The download starts before the dialog is shown, so Cancel or the watchdog's Abort
			/// give -1, any other dialog outcome gives 1, and an exception gives 0.
			/// </summary>
			public int GrabFile(Uri url,string filename)
			{
				try
				{
					ProgressForm pform = new ProgressForm();
					pform.GrabFile(url,filename);
					DialogResult Response = pform.ShowDialog();
					switch(Response)
					{
						case DialogResult.Cancel:
						MessageBox.Show("Download Cancelled","Info",MessageBoxButtons.OK,MessageBoxIcon.Information);
						return -1;
						case DialogResult.Abort:
						MessageBox.Show("Connection Timeout\nDownload Aborted","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						return -1;
						default:return 1;
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message,"Download Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return 0;
				}
			}
			/// <summary>
			/// Return codes: -4 list not loaded, 3 same version, 4 local version newer, 1 newer
			/// version not downloaded, 2 downloaded, -5 download failed, -3 an exception such as a
			/// missing attribute, and -1 no entry named AppName.
			/// </summary>
			public int CompareXML(string AppName,string thisver,bool download,bool report,bool replace)
			{
				WelmeLia updater = new WelmeLia();
				if (updater.GetXML() == 0){return -4;}
				
				try
				{
					foreach (XmlNode node in updater.Versions)
					{
						if (node.HasChildNodes)
						{
							foreach(XmlNode child in node)
							{
								XmlAttributeCollection attributes = child.Attributes;
								string appname = attributes["name"].Value;
								if (appname == AppName)
								{
									string ServerVersion = attributes["version"].Value;
									string DefaultPath = attributes["url"].Value;
									// The server version goes first, so 1 means the server has the
									// newer build.
									int Result = CompareVersions(ServerVersion,thisver);
									string content = "You Already Have The Latest Version Of '" + Application.ProductName + "'";
									string title   = "Update Report (" + Application.ProductName + ")";
									if (Result == 0)
									{
										if (report) MessageBox.Show(content,title,MessageBoxButtons.OK,MessageBoxIcon.Information);
										return 3;
									}
									else if (Result == 1)
									{
										// Without report no question is asked and result stays No,
										// so the method returns 1 and nothing is downloaded.
										DialogResult result = DialogResult.No;
										if (report) result = MessageBox.Show("Version " + ServerVersion + " Is Available, Download And Update?",title,MessageBoxButtons.YesNo,MessageBoxIcon.Question);
											if (result == DialogResult.Yes)
											{												
												if (download)
												{
													Uri filepath = new Uri(DefaultPath);
													// The file is saved under the URL's last path
													// segment, relative to the current directory.
													string filename = Path.GetFileName(filepath.LocalPath);
													int dres = updater.GrabFile(filepath,filename);
													if (dres == 1)
													{
														if (replace)
														{
														// cmd waits about three seconds with choice, deletes
														// the running executable, then renames the download
														// to its name, which gives this process time to
														// exit.
														string arguments = "/C choice /C Y /N /D Y /T 3 & Del \"" + Application.ExecutablePath + "\" & rename \"" + Application.StartupPath + "\\" + filename + "\" \"" + Path.GetFileName(Application.ExecutablePath) + "\"";
														Process.Start("cmd.exe",arguments);
														}
														else
														{
															MessageBox.Show("File Downloaded\nPlease Close Any Instances Of " + AppName + " Before Updating","Update Report",MessageBoxButtons.OK,MessageBoxIcon.Warning);
															if (File.Exists(filename)) Process.Start("explorer.exe","/select, \"" + filename + "\"");
															ProcessStartInfo prInfo = new ProcessStartInfo(filename);
															Process prProcess = new Process();
															prProcess.StartInfo = prInfo;
															prProcess.Start();
														}
														return 2;
													}
													else
													{
														return -5;
													}
												}
											}
										return 1;
									}
									else
									{
										if (report) MessageBox.Show(content,"Update Report",MessageBoxButtons.OK,MessageBoxIcon.Information);
										return 4;
									}
								}
							}
						}
					}
				}// foreach node to find stored version information
				catch{return -3;}
				if (report) MessageBox.Show("An Error Has Occured In The Update Module\rNo Update Information From Server","Update Report",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return -1;
			}

	}
}
