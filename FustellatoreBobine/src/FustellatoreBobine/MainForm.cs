using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml;
using System.Security.Cryptography;
using ModbusLib;
using PRINEREX_Software;
using DmtxReaderLib;
using WW.Cad.IO;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Math;


namespace FustellatoreBobine 
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Parses queue lines shaped as "job tokens;file tokens;file tokens...". The part before
		/// the first ';' holds the job fields, and each later part is one file. Empty lines are
		/// skipped.
		/// </summary>
		public List<ClassJob> ReturnJobsQueueList(ClassPlotter f_plotter, string[] JobsQueueArray)
		{
			int num;
			List<ClassJob> ClassJobList = new List<ClassJob>();
			int num1 = 0;
			if (0 < (int)JobsQueueArray.Length)
			{
				do
				{
					if (JobsQueueArray[num1].Length > 0)
					{
						string[] strArrays = JobsQueueArray[num1].Split(new char[] { ';' });
						if ((int)strArrays.Length > 0)
						{
							string[] strArrays1 = strArrays[0].Split(new char[] { ',' });
							ClassJob ClassJob = new ClassJob();
							int num2 = 0;
							if (0 < (int)strArrays1.Length)
							{
								do
								{
									string str = strArrays1[num2];
									if (str.Length > 0)
									{
										// Tokens are matched with Contains, not by prefix, so the
										// order of these tests decides which field a token fills.
										// Replace strips the tag wherever it appears in the token,
										// not only at its start.
										if (str.Contains("N:"))
										{
											ClassJob.Code = str.Replace("N:", null);
										}
										else if (str.Contains("STJ:"))
										{
											ClassJob.Status = str.Replace("STJ:", null);
										}
										else if (str.Contains("C:"))
										{
											ClassJob.Customer = str.Replace("C:", null);
										}
										else if (str.Contains("TS:"))
										{
											ClassJob.JobStartAt = str.Replace("TS:", null);
										}
									}
									num2++;
								}
								while (num2 < (int)strArrays1.Length);
							}
							int num3 = 0;
							for (int i = 1; i < (int)strArrays.Length; i++)
							{
								if (strArrays[i].Length > 0)
								{
									string[] strArrays2 = strArrays[i].Split(new char[] { ',' });
									// Each field starts from the plotter's objJobFileData values,
									// so any tag missing from a file segment keeps that default.
									JobFileData objJobFileData = f_plotter.objJobFileData;
									string status = objJobFileData.Status;
									string file = objJobFileData.File;
									string material = objJobFileData.Material;
									string cutTestsDone = objJobFileData.CutTestsDone;
									string layoutsDone = objJobFileData.LayoutsDone;
									string layoutsToDo = objJobFileData.LayoutsToDo;
									string totLabels = objJobFileData.TotLabels;
									string timeElapsed = objJobFileData.TimeElapsed;
									string materialSpeed = objJobFileData.MaterialSpeed;
									string fileStartAt = objJobFileData.FileStartAt;
									int num4 = 0;
									if (0 < (int)strArrays2.Length)
									{
										do
										{
											string str1 = strArrays2[num4];
											if (str1.Length > 0)
											{
												if (str1.Contains("F:"))
												{
													file = str1.Replace("F:", null);
												}
												else if (str1.Contains("ST:"))
												{
													status = str1.Replace("ST:", null);
												}
												else if (str1.Contains("M:"))
												{
													material = str1.Replace("M:", null);
												}
												else if (str1.Contains("CT:"))
												{
													cutTestsDone = str1.Replace("CT:", null);
												}
												else if (str1.Contains("LD:"))
												{
													layoutsDone = str1.Replace("LD:", null);
												}
												else if (str1.Contains("LTD:"))
												{
													layoutsToDo = str1.Replace("LTD:", null);
												}
												else if (str1.Contains("TL:"))
												{
													totLabels = str1.Replace("TL:", null);
												}
												else if (str1.Contains("TE:"))
												{
													timeElapsed = str1.Replace("TE:", null);
												}
												else if (str1.Contains("MS:"))
												{
													materialSpeed = str1.Replace("MS:", null);
												}
												else if (str1.Contains("FS:"))
												{
													fileStartAt = str1.Replace("FS:", null);
												}
											}
											num4++;
										}
										while (num4 < (int)strArrays2.Length);
									}
									// Orders are 1-based and count only the non-empty file
									// segments of this one record.
									int num5 = num3 + 1;
									num3 = num5;
									ClassJob.Files.Add(f_plotter.objJobFileData.GetJobFileData(num5, file, 
										status,
										material,
										cutTestsDone,
										layoutsDone,
										layoutsToDo,
										totLabels,
										timeElapsed,
										materialSpeed,
										fileStartAt)
									);
								}
							}
							// Records with no file segments are dropped, so a job always has at
							// least one file.
							if (ClassJob.Files.Count > 0)
							{
								IEnumerator<ClassJob> enumerator = ClassJobList.GetEnumerator();
								// A record whose job code is already in the list has its files
								// merged into that job. A new ClassJob is added only when no code
								// matches.
								if (enumerator.MoveNext())
								{
									while (true)
									{
										ClassJob Current = enumerator.Current;
										if (ClassJob.Code == Current.Code)
										{
											IEnumerator<JobFileData> filesEnumerator = ClassJob.Files.GetEnumerator();
											if (filesEnumerator.MoveNext())
											{
												do
												{
													JobFileData JobFileDatum = filesEnumerator.Current;
													// Incoming files follow the stored ones in turn:
													// with 2 stored, orders 1 and 2 become 3 and 4.
													JobFileDatum.Order = Current.Files.Count + 1;
													Current.Files.Add(JobFileDatum);
												}
												while (filesEnumerator.MoveNext());
											}
											break;
										}
										if (!enumerator.MoveNext())
										{
											ClassJobList.Add(ClassJob);
											break;
										}
									}
								}
								else
								{
									ClassJobList.Add(ClassJob);
								}
							}
						}
					}
					num = num1 + 1;
					num1 = num;
				}
				while (num < (int)JobsQueueArray.Length);
			}
			// Statuses are computed before the rows are numbered. Row is a 0-based index running
			// across all files of all jobs in list order.
			SetJobsStatus(ClassJobList);
			int num6 = 0;
			IEnumerator<ClassJob> enumerator1 = ClassJobList.GetEnumerator();
			if (enumerator1.MoveNext())
			{
				do
				{
					IEnumerator<JobFileData> enumerator2 = enumerator1.Current.Files.GetEnumerator();
					if (enumerator2.MoveNext())
					{
						do
						{
							enumerator2.Current.Row = num6;
							num6++;
						}
						while (enumerator2.MoveNext());
					}
				}
				while (enumerator1.MoveNext());
			}
			return ClassJobList;
		}

		/// <summary>
		/// Derives each job's completed count, status and start time from its files. It also
		/// rewrites a file's status to "completed" when LayoutsDone &gt;= LayoutsToDo.
		/// </summary>
		public void SetJobsStatus(List<ClassJob> InputList)
		{
			string str = "";
			string fileStartAt = "";
			int num = 0;
			int num1 = 0;
			string str1 = "";
			IEnumerator<ClassJob> enumerator = InputList.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ClassJob Current = enumerator.Current;
				num = 0;
				fileStartAt = "";
				str = fileStartAt;
				num1 = 0;
				str1 = str;
				IEnumerator<JobFileData> enumerator1 = Current.Files.GetEnumerator();
				while (enumerator1.MoveNext())
				{
					JobFileData JobFileDatum = enumerator1.Current;
					try
					{
						// A LayoutsToDo value containing "u" skips the completion check, so that
						// file is never counted as completed here.
						if (!JobFileDatum.LayoutsToDo.Contains("u"))
						{
							int num2 = 0;
							// Non-numeric counts throw. The error is logged and shown in a message
							// box for each such file, and that file is not counted as completed.
							num2 = Convert.ToInt32(JobFileDatum.LayoutsDone);
							int num3 = 0;
							num3 = Convert.ToInt32(JobFileDatum.LayoutsToDo);
							if (num2 >= num3)
							{
								num1++;
								JobFileDatum.Status = "completed";
							}
						}
					}
					catch (Exception exception)
					{
						string str2 = string.Concat(string.Concat(string.Concat(string.Concat("COULD NOT CHECK IF THE FILE WAS COMPLETED (", JobFileDatum.File), "): "), exception.GetType()), "\r\n") + exception.Message;
						this.WriteLog(str2);
						MessageBox.Show(str2);
					}
					// When several files are cutting or paused, the last one in the list sets the
					// job status.
					if (JobFileDatum.Status == "cutting" || JobFileDatum.Status == "paused")
					{
						str1 = JobFileDatum.Status;
					}
					if (JobFileDatum.FileStartAt.Length <= 0)
					{
						continue;
					}
					fileStartAt = JobFileDatum.FileStartAt;
					num++;
				}
				// The job start time is taken from a file only when exactly one file has a start
				// time. With zero or several, JobStartAt is left unchanged.
				if (num == 1)
				{
					Current.JobStartAt = fileStartAt;
				}
				Current.NumberOfFilesCompleted = num1;
				// A job with every file completed is marked completed even if one of its files
				// says cutting.
				if (Current.NumberOfFilesCompleted >= Current.Files.Count)
				{
					Current.Status = "completed";
				}
				else if (str1.Length <= 0)
				{
					Current.Status = "not cutting";
				}
				else
				{
					Current.Status = str1;
				}
			}
		}

		public string GetStringWithPlotterNum(ClassPlotter f_plotter, string f_message)
		{
			string empty = string.Empty;
			if (this.double_plotters)
			{
				// With two plotters, the primary one is labelled NR.2 and the other NR.1. With a
				// single plotter, no prefix is added.
				if (f_plotter == this.primaryPlotter)
				{
					empty = string.Concat(empty, "PLOTTER NR.2 - ");
				}
				else
				{
					empty = string.Concat(empty, "PLOTTER NR.1 - ");
				}
			}
			return string.Concat(empty, f_message);
		}

		public void UpdateTbForeColors()
		{
			int num = 0;
			do
			{
				// The loop runs once for the primary plotter and a second time for the secondary
				// only when double_plotters is set.
				ClassPlotter classPlotter = (num == 0 ? this.primaryPlotter : this.secondaryPlotter);
				Color controlText = new Color();
				FontStyle fontStyle = FontStyle.Regular;
				// An empty preview colour means default text in regular weight. Any other colour
				// is applied in bold.
				if (classPlotter.cam.preview_color == Color.Empty)
				{
					controlText = SystemColors.ControlText;
					fontStyle = FontStyle.Regular;
				}
				else
				{
					controlText = classPlotter.cam.preview_color;
					fontStyle = FontStyle.Bold;
				}
				// While force and speed are locked, their colours are left as they are.
				if (!cbLockForceSpeed.Checked)
				{
					classPlotter.tb_force.ForeColor = controlText;
					classPlotter.tb_speed.ForeColor = controlText;
				}
				// Every field copies its font name and size from tb_off_x, so only the style
				// changes.
				classPlotter.tb_off_x.Font = new Font(classPlotter.tb_off_x.Font.Name, classPlotter.tb_off_x.Font.Size, fontStyle);
				classPlotter.tb_off_x.ForeColor = controlText;
				classPlotter.tb_off_y.Font = new Font(classPlotter.tb_off_x.Font.Name, classPlotter.tb_off_x.Font.Size, fontStyle);
				classPlotter.tb_off_y.ForeColor = controlText;
				classPlotter.tb_delta_x.Font = new Font(classPlotter.tb_off_x.Font.Name, classPlotter.tb_off_x.Font.Size, fontStyle);
				classPlotter.tb_delta_x.ForeColor = controlText;
				classPlotter.tb_delta_y.Font = new Font(classPlotter.tb_off_x.Font.Name, classPlotter.tb_off_x.Font.Size, fontStyle);
				classPlotter.tb_delta_y.ForeColor = controlText;
				classPlotter.tb_blank_delta_x.Font = new Font(classPlotter.tb_off_x.Font.Name, classPlotter.tb_off_x.Font.Size, fontStyle);
				classPlotter.tb_blank_delta_x.ForeColor = controlText;
				classPlotter.tb_blank_delta_y.Font = new Font(classPlotter.tb_off_x.Font.Name, classPlotter.tb_off_x.Font.Size, fontStyle);
				classPlotter.tb_blank_delta_y.ForeColor = controlText;
				classPlotter.tb_dist_x.Font = new Font(classPlotter.tb_off_x.Font.Name, classPlotter.tb_off_x.Font.Size, fontStyle);
				classPlotter.tb_dist_x.ForeColor = controlText;
				classPlotter.tb_dist_y.Font = new Font(classPlotter.tb_off_x.Font.Name, classPlotter.tb_off_x.Font.Size, fontStyle);
				classPlotter.tb_dist_y.ForeColor = controlText;
				classPlotter.nud_skew.Font = new Font(classPlotter.tb_off_x.Font.Name, classPlotter.tb_off_x.Font.Size, fontStyle);
				classPlotter.nud_skew.ForeColor = controlText;
				classPlotter.tb_rot.Font = new Font(classPlotter.tb_off_x.Font.Name, classPlotter.tb_off_x.Font.Size, fontStyle);
				classPlotter.tb_rot.ForeColor = controlText;
				classPlotter.Settings.tb_area_x.Font = new Font(classPlotter.tb_off_x.Font.Name, classPlotter.tb_off_x.Font.Size, fontStyle);
				classPlotter.Settings.tb_area_x.ForeColor = controlText;
				classPlotter.Settings.tb_area_y.Font = new Font(classPlotter.tb_off_x.Font.Name, classPlotter.tb_off_x.Font.Size, fontStyle);
				classPlotter.Settings.tb_area_y.ForeColor = controlText;
				classPlotter.Settings.tb_area_width.Font = new Font(classPlotter.tb_off_x.Font.Name, classPlotter.tb_off_x.Font.Size, fontStyle);
				classPlotter.Settings.tb_area_width.ForeColor = controlText;
				classPlotter.Settings.tb_area_height.Font = new Font(classPlotter.tb_off_x.Font.Name, classPlotter.tb_off_x.Font.Size, fontStyle);
				classPlotter.Settings.tb_area_height.ForeColor = controlText;
				if (!double_plotters)
					break;
				num++;
			}
			while (num < 2);
		}

		public void CheckSerialData(SerialPort f_serialPort)
		{
			Console.WriteLine($"{f_serialPort.PortName} data received");
			try
			{
				// The 100 ms wait gives the rest of a message time to arrive before ReadExisting
				// takes what is buffered.
				Module1.Sleep(100);
				string str = f_serialPort.ReadExisting();
				Console.WriteLine($"{f_serialPort.PortName} string: {str}");
				str = str.Replace("\r", "\n");
				string[] strArray = str.Split('\n');
				for (int i = 0; i < strArray.Length; i++)
				{
					string outStr = strArray[i];
					// A 3-character line is read as a dancer height. The first such line sets the
					// value, marks this port as the dancer port and returns, so printer strings in
					// the same read are ignored. A non-numeric 3-character line throws and is only
					// logged.
					if (outStr.Length == 3)
					{
						int num = Convert.ToInt32(outStr) - dancer_top_thresh;
						dancer_height_val = num;
						// Readings below dancer_top_thresh are clamped to 0.
						if (num < 0) dancer_height_val = 0;
						dancer_serial_port = f_serialPort;
						ControlloDancer();
						return;
					}
				}
				if (f_serialPort != dancer_serial_port)
				{
					// When both start and stop strings appear in one read, the later one wins.
					bool printerStart = str.LastIndexOf(printer_start_string) > str.LastIndexOf(printer_stop_string);
					bool printerStop = str.LastIndexOf(printer_stop_string) > str.LastIndexOf(printer_start_string);
					if (str.Contains(printer_stop_string) && printerStop)
					{
						printer_issues = true;
					}
					else if (str.Contains(printer_start_string) && printerStart)
					{
						printer_issues = false;
					}
					else if (str.Contains(printer_material_end_string))
					{
						printer_material_end_count++;
					}
					else if (str.Contains(printer_count_reset_string))
					{
						printer_material_end_count = 0;
					}
					// Paper is flagged missing either by the explicit string or after 10
					// material-end messages with no count reset in between.
					if (str.Contains(material_end_string) || printer_material_end_count >= 10)
					{
						paper_missing = true;
					}
				}
			}
			catch (Exception ex)
			{
				string str = $"CheckSerialData error ({f_serialPort.PortName}): {ex.GetType()}" + "\r\n" + ex.Message;
				WriteLog(str);
			}
			// Keeps the form reachable until the handler finishes.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Makes sure the advanced settings file has every known key, creating the file when it
		/// does not exist.
		/// </summary>
		public void CreateAdvancedSettings()
		{
			bool pATH_DATA = false;
			bool pATH_REPORT = false;
			bool dEVELOPER_MODE = false;
			bool lED_LIGHT = false;
			bool mARK_THRESHOLD_VALUE = false;
			bool mARK_CLOSE = false;
			bool cUT_DELAY = false;
			bool sYNC_CUT_LENGTH = false;
			bool cUT_ACCELERATION = false;
			bool bARCODE_READ_RETRIES = false;
			bool sAVE_BARCODE_ERROR_PREVIEW = false;
			bool eNABLE_NEGATIVE_COORDINATES = false;
			bool mOVE_HEAD_TO_LEFT = false;
			bool eNABLE_PLC = false;
			bool wHILE_CUT = false;
			bool cAMERA_ROTATION = false;
			bool bARCODE_REFRESH_DEFAULT_ADV_PARAMS = false;
			bool dANCER_TOP_OFF = false;
			bool dANCER_LOW_OFF = false;
			bool aLIGN_MARK_SHIFT = false;
			if (File.Exists(this.path_AdvancedSettings))
			{
				try
				{
					StreamReader streamReader = new StreamReader(this.path_AdvancedSettings);
					string end = "";
					end = streamReader.ReadToEnd();
					string[] strArrays = null;
					char[] chrArray = new char[] { '_' };
					// Each setting line begins with '_', so splitting on it yields one chunk per
					// key. Keys are matched by Contains, in this order.
					strArrays = end.Split(chrArray);
					string[] strArrays1 = strArrays;
					int num = 0;
					while (num < (int)strArrays1.Length)
					{
						string str = strArrays1[num];
						if (str.Contains("DATA PATH"))
						{
							pATH_DATA = true;
						}
						else if (str.Contains("REPORT PATH"))
						{
							pATH_REPORT = true;
						}
						else if (str.Contains("DEVELOPER MODE"))
						{
							dEVELOPER_MODE = true;
						}
						else if (str.Contains("LED LIGHT"))
						{
							lED_LIGHT = true;
						}
						else if (str.Contains("MARK THRESHOLD VALUE"))
						{
							mARK_THRESHOLD_VALUE = true;
						}
						else if (str.Contains("MARK CLOSE"))
						{
							mARK_CLOSE = true;
						}
						else if (str.Contains("CUT DELAY"))
						{
							cUT_DELAY = true;
						}
						else if (str.Contains("SYNC CUT LENGTH"))
						{
							sYNC_CUT_LENGTH = true;
						}
						else if (str.Contains("CUT ACCELERATION"))
						{
							cUT_ACCELERATION = true;
						}
						else if (str.Contains("BARCODE READ RETRIES"))
						{
							bARCODE_READ_RETRIES = true;
						}
						else if (str.Contains("SAVE BARCODE ERROR PREVIEW"))
						{
							sAVE_BARCODE_ERROR_PREVIEW = true;
						}
						else if (str.Contains("ENABLE NEGATIVE COORDINATES"))
						{
							eNABLE_NEGATIVE_COORDINATES = true;
						}
						else if (str.Contains("MOVE HEAD TO LEFT"))
						{
							mOVE_HEAD_TO_LEFT = true;
						}
						else if (str.Contains("ENABLE PLC"))
						{
							eNABLE_PLC = true;
						}
						else if (str.Contains("WHILE CUT SORTING AND VERT ARE DISABLED SWITCH OFF CLOCKWISE"))
						{
							wHILE_CUT = true;
						}
						else if (str.Contains("CAMERA ROTATION"))
						{
							cAMERA_ROTATION = true;
						}
						else if (str.Contains("BARCODE REFRESH DEFAULT ADV PARAMS"))
						{
							bARCODE_REFRESH_DEFAULT_ADV_PARAMS = true;
						}
						else if (str.Contains("DANCER TOP OFF"))
						{
							dANCER_TOP_OFF = true;
						}
						else if (str.Contains("DANCER LOW OFF"))
						{
							dANCER_LOW_OFF = true;
						}
						else if (str.Contains("ALIGN MARK SHIFT"))
						{
							aLIGN_MARK_SHIFT = true;
						}
						num++;
					}
					streamReader.Close();
					streamReader.Dispose();
				}
				catch (Exception exception)
				{
					string end1 = "COULD NOT READ THE ADVANCED SETTINGS: " + exception.GetType().ToString() + "\r\n" + exception.Message;
					this.WriteLog(end1);
					MessageBox.Show(end1);
				}
				// Returns early only when every checked key was found. Otherwise the missing
				// defaults are appended below.
				if (pATH_DATA && pATH_REPORT && dEVELOPER_MODE && lED_LIGHT && mARK_THRESHOLD_VALUE && mARK_CLOSE && cUT_DELAY && sYNC_CUT_LENGTH && cUT_ACCELERATION && bARCODE_READ_RETRIES && sAVE_BARCODE_ERROR_PREVIEW && eNABLE_NEGATIVE_COORDINATES && mOVE_HEAD_TO_LEFT && eNABLE_PLC && wHILE_CUT && cAMERA_ROTATION && bARCODE_REFRESH_DEFAULT_ADV_PARAMS && dANCER_TOP_OFF && dANCER_LOW_OFF && aLIGN_MARK_SHIFT)
				{
					return;
				}
			}
			try
			{
				// The file is opened for append, so only keys not found in the read are added and
				// existing lines are kept. Spaces in paths are written as '%'.
				StreamWriter streamWriter = new StreamWriter(this.path_AdvancedSettings, true);
				if (!pATH_DATA)
				{
					string end2 = "";
					end2 = string.Concat("_DATA PATH: ", this.path_HOME_DATA.Replace(" ", "%"));
					streamWriter.WriteLine(end2);
				}
				if (!pATH_REPORT)
				{
					string end3 = "";
					end3 = string.Concat("_REPORT PATH: ", this.path_HOME_REPORT.Replace(" ", "%"));
					streamWriter.WriteLine(end3);
				}
				if (!dEVELOPER_MODE)
				{
					streamWriter.WriteLine("_DEVELOPER MODE (ON/OFF): OFF");
				}
				if (!lED_LIGHT)
				{
					streamWriter.WriteLine("_LED LIGHT (1-9): 9");
				}
				if (!mARK_THRESHOLD_VALUE)
				{
					streamWriter.WriteLine("_MARK THRESHOLD VALUE: 4");
				}
				if (!mARK_CLOSE)
				{
					streamWriter.WriteLine("_MARK CLOSE (ON/OFF): ON");
				}
				if (!cUT_DELAY)
				{
					streamWriter.WriteLine("_CUT DELAY: 0");
				}
				if (!sYNC_CUT_LENGTH)
				{
					streamWriter.WriteLine("_SYNC CUT LENGTH (mm): 160");
				}
				if (!cUT_ACCELERATION)
				{
					streamWriter.WriteLine("_CUT ACCELERATION (1-3): 3");
				}
				if (!bARCODE_READ_RETRIES)
				{
					streamWriter.WriteLine($"_BARCODE READ RETRIES: {this.barcode_read_retries}");
				}
				if (!sAVE_BARCODE_ERROR_PREVIEW)
				{
					streamWriter.WriteLine("_SAVE BARCODE ERROR PREVIEW (ON/OFF): OFF");
				}
				if (!eNABLE_NEGATIVE_COORDINATES)
				{
					streamWriter.WriteLine("_ENABLE NEGATIVE COORDINATES (ON/OFF): ON");
				}
				if (!mOVE_HEAD_TO_LEFT)
				{
					streamWriter.WriteLine("_MOVE HEAD TO LEFT (ON/OFF): OFF");
				}
				if (!eNABLE_PLC)
				{
					streamWriter.WriteLine("_ENABLE PLC (ON/OFF): OFF");
				}
				if (!wHILE_CUT)
				{
					streamWriter.WriteLine("_WHILE CUT SORTING AND VERT ARE DISABLED SWITCH OFF CLOCKWISE (ON/OFF): OFF");
				}
				if (!cAMERA_ROTATION)
				{
					streamWriter.WriteLine($"_CAMERA ROTATION (0-360): { this.curr_cam_flip}");
				}
				if (!bARCODE_REFRESH_DEFAULT_ADV_PARAMS)
				{
					streamWriter.WriteLine("_BARCODE REFRESH DEFAULT ADV PARAMS: ON");
				}
				if (!dANCER_TOP_OFF)
				{
					streamWriter.WriteLine($"_DANCER TOP OFF: {this.dancer_top_off}");
				}
				if (!dANCER_LOW_OFF)
				{
					streamWriter.WriteLine($"_DANCER LOW OFF: {this.dancer_low_off}");
				}
				if (!aLIGN_MARK_SHIFT)
				{
					streamWriter.WriteLine($"_ALIGN MARK SHIFT: { this.align_mark_shift}");
				}
				streamWriter.Close();
				streamWriter.Dispose();
			}
			catch (Exception exception1)
			{
				string end4 = "COULD NOT SET THE ADVANCED SETTINGS: " + exception1.GetType().ToString() + "\r\n" + exception1.Message;
				this.WriteLog(end4);
				MessageBox.Show(end4);
			}
		}

		public void UpdateDonglePorts()
		{
			GetDongleDevInst(DongleSN);
		}

		public static DateTime GetTimeFromWeb()
		{
			List<string> strs = new List<string>();
			strs.Add("https://www.google.com");
			strs.Add("https://it.yahoo.com");
			strs.Add("https://it-it.facebook.com");
			List<string>.Enumerator enumerator = strs.GetEnumerator();
			while (enumerator.MoveNext())
			{
				string current = enumerator.Current;
				try
				{
					// The HTTP Date header is GMT. A fixed 2 hours is added with no
					// daylight-saving adjustment. Servers are tried in order, and any failure
					// moves on to the next.
					DateTime dateTime = DateTime.ParseExact(WebRequest.Create(current).GetResponse().Headers.GetValues("date")[0], "ddd, dd MMM yyyy HH:mm:ss 'GMT'", CultureInfo.InvariantCulture.DateTimeFormat);
					DateTime dateTime1 = dateTime.AddHours(2);
					dateTime = dateTime1;
					DateTime dateTime2 = dateTime1;
					return dateTime2;
				}
				catch (Exception)
				{
				}
			}
			// Thrown only when every server has failed.
			throw new Exception("Could not contact servers, please connect to internet");
		}

		public void WriteLog(string f_LogText)
		{
			try
			{
				DateTime now = DateTime.Now;
				string str = now.ToString(this.CURRENT_DATE_AND_HOUR_PATTERN);
				string str1 = "\r\n";
				f_LogText = string.Concat(string.Concat(string.Concat(string.Concat("LOG CM ", str), str1), f_LogText), str1, "========================================================");
				string str2 = "";
				string pATHLog = this.path_Log;
				now = DateTime.Now;
				// One log file per day. path_Log is joined to the date by plain concatenation, so
				// it must end with a separator.
				string str3 = pATHLog + now.ToString(this.CURRENT_DATE_PATTERN);
				str2 = str3 + ".txt";
				StreamWriter streamWriter = new StreamWriter(str2, true);
				streamWriter.WriteLine(f_LogText);
				streamWriter.Close();
				streamWriter.Dispose();
			}
			catch (Exception exception)
			{
				// A failure to write the log is shown to the user rather than thrown, so callers
				// never see it.
				MessageBox.Show($"COULD NOT WRITE LOG: {exception.GetType()}" + "\r\n" + exception.Message, "ERROR");
			}
		}

		public bool TryImportSecondaryFinishedJob(ClassPlotter f_plotter, string f_path_pdf)
		{
			// Only the primary plotter can take over a job finished by the secondary.
			if (f_plotter == this.primaryPlotter)
			{
				IEnumerator<ClassPdfProc> enumerator = this.secondary_plotter_finished_jobs.GetEnumerator();
				if (enumerator.MoveNext())
				{
					while (true)
					{
						ClassPdfProc Current = enumerator.Current;
						if (Current.path_PDF == f_path_pdf)
						{
							f_plotter.PdfFile = Current;
							this.secondary_plotter_finished_jobs.Remove(Current);
							// Returns right after Remove, so the enumerator is never advanced on
							// the changed list.
							return true;
						}
						if (!enumerator.MoveNext())
						{
							break;
						}
					}
				}
			}
			return false;
		}

		public void AperturaPDF(ClassPlotter f_plotter, bool f_open_last_job, string f_path_pdf)
		{
			this.AperturaPDF(f_plotter, f_open_last_job, f_path_pdf, false);
		}

		public void CaricaSettaggiTaglio(ClassPlotter f_plotter, bool carico_parametri_default_aggiornati)
		{
			ClassPlotter item;
			// item is the plotter whose shared controls are on screen: the only selected plotter,
			// otherwise the secondary.
			if (this.selected_plotters.Count != 1)
			{
				item = this.secondaryPlotter;
			}
			else
			{
				item = this.selected_plotters[0];
			}
			string str;
			if (this.double_plotters)
			{
				// With two plotters, each serial number has its own settings file.
				str = string.Concat(string.Concat(string.Concat(this.path_HOME_DATA, "SavedSettings "), f_plotter.SerialNumber), ".xml");
			}
			else
			{
				str = string.Concat(this.path_HOME_DATA, "SavedSettings.xml");
			}
			XmlDocument xmlDocument = new XmlDocument();
			this.XmlSettaggiTaglio = xmlDocument;
			// Load throws when the file is missing or malformed. This method does not catch it.
			xmlDocument.Load(str);
			XmlNode lastChild = this.XmlSettaggiTaglio.LastChild;
			this.SettaggiTaglioData = lastChild;
			this.SettaggioTrovato = false;
			IEnumerator enumerator = lastChild.ChildNodes.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					XmlNode current = (XmlNode)enumerator.Current;
					// A settings node matches when its last child holds the file name without
					// extension.
					if (current.LastChild.InnerText != f_plotter.PdfFile.safe_name_no_extention)
					{
						continue;
					}
					this.SettaggioTrovato = true;
					this.nodo_selezionato = current;
					break;
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			// Without a match, or when updated defaults are requested, the first node is used as
			// the defaults.
			if (!this.SettaggioTrovato || carico_parametri_default_aggiornati)
			{
				this.nodo_selezionato = this.SettaggiTaglioData.FirstChild;
			}
			int num = 0;
			do
			{
				// These indices are checkboxes, where "1" means checked. Index 6 is a combo box
				// whose stored text is its SelectedIndex.
				if (num == 3 || num == 4 || num == 9 || num == 10 || num == 13 || num == 17 || num == 18 || num == 19)
				{
					this.cbSettaggioTaglio = (CheckBox)f_plotter.ControlliSettaggiTaglio[num];
					if (this.nodo_selezionato.ChildNodes[num].InnerText != "1")
					{
						this.cbSettaggioTaglio.Checked = false;
					}
					else
					{
						this.cbSettaggioTaglio.Checked = true;
					}
				}
				else if (num != 6)
				{
					// With two plotters, force, speed and the distances are always stored on the
					// plotter, but they are written to the screen only when that plotter is the
					// one shown.
					if (!this.double_plotters)
					{
						f_plotter.ControlliSettaggiTaglio[num].Text = this.nodo_selezionato.ChildNodes[num].InnerText;
					}
					else
					{
						Control item1 = f_plotter.ControlliSettaggiTaglio[num];
						if (item1 == f_plotter.tb_force)
						{
							string innerText = this.nodo_selezionato.ChildNodes[num].InnerText;
							f_plotter.Force_String = innerText;
							if (f_plotter == item)
							{
								f_plotter.ControlliSettaggiTaglio[num].Text = innerText;
							}
						}
						else if (item1 == f_plotter.tb_speed)
						{
							string str1 = this.nodo_selezionato.ChildNodes[num].InnerText;
							f_plotter.Speed_String = str1;
							if (f_plotter == item)
							{
								f_plotter.ControlliSettaggiTaglio[num].Text = str1;
							}
						}
						else if (item1 == f_plotter.tb_dist_x)
						{
							string innerText1 = this.nodo_selezionato.ChildNodes[num].InnerText;
							f_plotter.DistX_String = innerText1;
							if (f_plotter == item)
							{
								f_plotter.ControlliSettaggiTaglio[num].Text = innerText1;
							}
						}
						else if (item1 != f_plotter.tb_dist_y)
						{
							f_plotter.ControlliSettaggiTaglio[num].Text = this.nodo_selezionato.ChildNodes[num].InnerText;
						}
						else
						{
							string str2 = this.nodo_selezionato.ChildNodes[num].InnerText;
							f_plotter.DistY_String = str2;
							if (f_plotter == item)
							{
								f_plotter.ControlliSettaggiTaglio[num].Text = str2;
							}
						}
					}
				}
				else
				{
					this.cmbSettaggioTaglio = (ComboBox)f_plotter.ControlliSettaggiTaglio[num];
					this.cmbSettaggioTaglio.SelectedIndex = Convert.ToInt32(this.nodo_selezionato.ChildNodes[num].InnerText);
				}
				num++;
			}
			while (num < 21);
			IDisposable disposable1 = this.XmlSettaggiTaglio as IDisposable;
			if (disposable1 != null)
			{
				disposable1.Dispose();
			}
		}
	}
}
