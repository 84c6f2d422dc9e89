/*
 * Parses a text job queue into jobs with their files, derives file and job status from layout
 * counts, and gives every file a running row number. It also handles the form's plotter-side
 * support chores: labelling messages by plotter, styling offset and area text boxes from the
 * camera preview colour, and reacting to serial data from the dancer and the printer. Further
 * duties are adding missing keys with defaults to the advanced settings file, reading the time
 * from web Date headers, and appending to a daily log file. Cut settings for a plotter are loaded
 * from a saved-settings XML file into its controls, keyed by the open PDF's name. Most steps
 * report failures through WriteLog, and several also show a message box.
 */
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
		/// Each non-empty line holds a job segment, then file segments, separated by ';'. Within a
		/// segment, tokens are separated by ',' and tagged with prefixes. The first prefix that
		/// matches wins, and Replace strips the tag wherever it occurs in the token. Jobs sharing a
		/// Code are merged into the first one stored. Jobs with no files are dropped. SetJobsStatus
		/// runs before row numbers are assigned.
		/// </summary>
		public List<ClassJob> ReturnJobsQueueList(ClassPlotter f_plotter, string[] JobsQueueArray)
		{
			List<ClassJob> jobs = new List<ClassJob>();
			int lineIndex = 0;
			if (0 < JobsQueueArray.Length)
			{
				do
				{
					if (JobsQueueArray[lineIndex].Length > 0)
					{
						string[] segments = JobsQueueArray[lineIndex].Split(new char[] { ';' });
						if (segments.Length > 0)
						{
							// Only the first segment describes the job itself, and tokens with
							// unknown tags are ignored.
							string[] jobTokens = segments[0].Split(new char[] { ',' });
							ClassJob job = new ClassJob();
							int jobTokenIndex = 0;
							if (0 < jobTokens.Length)
							{
								do
								{
									string token = jobTokens[jobTokenIndex];
									if (token.Length > 0)
									{
										if (token.Contains("N:"))
										{
											job.Code = token.Replace("N:", null);
										}
										else if (token.Contains("STJ:"))
										{
											job.Status = token.Replace("STJ:", null);
										}
										else if (token.Contains("C:"))
										{
											job.Customer = token.Replace("C:", null);
										}
										else if (token.Contains("TS:"))
										{
											job.JobStartAt = token.Replace("TS:", null);
										}
									}
									jobTokenIndex++;
								}
								while (jobTokenIndex < jobTokens.Length);
							}
							int fileOrder = 0;
							for (int i = 1; i < segments.Length; i++)
							{
								if (segments[i].Length > 0)
								{
									string[] fileTokens = segments[i].Split(new char[] { ',' });
									// Every field starts from the plotter's objJobFileData values,
									// so a tag missing from the line keeps that default rather
									// than becoming empty.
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
									int fileTokenIndex = 0;
									if (0 < fileTokens.Length)
									{
										do
										{
											string token = fileTokens[fileTokenIndex];
											if (token.Length > 0)
											{
												if (token.Contains("F:"))
												{
													file = token.Replace("F:", null);
												}
												else if (token.Contains("ST:"))
												{
													status = token.Replace("ST:", null);
												}
												else if (token.Contains("M:"))
												{
													material = token.Replace("M:", null);
												}
												else if (token.Contains("CT:"))
												{
													cutTestsDone = token.Replace("CT:", null);
												}
												else if (token.Contains("LD:"))
												{
													layoutsDone = token.Replace("LD:", null);
												}
												else if (token.Contains("LTD:"))
												{
													layoutsToDo = token.Replace("LTD:", null);
												}
												else if (token.Contains("TL:"))
												{
													totLabels = token.Replace("TL:", null);
												}
												else if (token.Contains("TE:"))
												{
													timeElapsed = token.Replace("TE:", null);
												}
												else if (token.Contains("MS:"))
												{
													materialSpeed = token.Replace("MS:", null);
												}
												else if (token.Contains("FS:"))
												{
													fileStartAt = token.Replace("FS:", null);
												}
											}
											fileTokenIndex++;
										}
										while (fileTokenIndex < fileTokens.Length);
									}
									// Orders count only non-empty segments, starting at 1, so a
									// line with segments "job;;a;b" gives orders 1 and 2.
									fileOrder++;
									job.Files.Add(f_plotter.objJobFileData.GetJobFileData(fileOrder, file, 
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
							// A job already in the list with the same Code absorbs this job's
							// files and this job object is discarded; if no match is found by the
							// end of the list, the job is appended.
							if (job.Files.Count > 0)
							{
								IEnumerator<ClassJob> enumerator = jobs.GetEnumerator();
								if (enumerator.MoveNext())
								{
									while (true)
									{
										ClassJob storedJob = enumerator.Current;
										if (job.Code == storedJob.Code)
										{
											IEnumerator<JobFileData> filesEnumerator = job.Files.GetEnumerator();
											if (filesEnumerator.MoveNext())
											{
												do
												{
													JobFileData jobFile = filesEnumerator.Current;
													// Incoming files follow the stored ones in turn:
													// with 2 stored, orders 1 and 2 become 3 and 4.
													jobFile.Order = storedJob.Files.Count + 1;
													storedJob.Files.Add(jobFile);
												}
												while (filesEnumerator.MoveNext());
											}
											// Stop scanning after the merge so the incoming job is
											// not also appended as a separate entry.
											break;
										}
										if (!enumerator.MoveNext())
										{
											jobs.Add(job);
											break;
										}
									}
								}
								else
								{
									jobs.Add(job);
								}
							}
						}
					}
					lineIndex++;
				}
				while (lineIndex < JobsQueueArray.Length);
			}
			SetJobsStatus(jobs);
			// Rows run across all jobs in list order after merging: job A with 2 files and job B
			// with 1 file give rows 0, 1 and 2.
			int row = 0;
			IEnumerator<ClassJob> jobEnumerator = jobs.GetEnumerator();
			if (jobEnumerator.MoveNext())
			{
				do
				{
					IEnumerator<JobFileData> fileEnumerator = jobEnumerator.Current.Files.GetEnumerator();
					if (fileEnumerator.MoveNext())
					{
						do
						{
							fileEnumerator.Current.Row = row;
							row++;
						}
						while (fileEnumerator.MoveNext());
					}
				}
				while (jobEnumerator.MoveNext());
			}
			return jobs;
		}

		/// <summary>
		/// Recomputes per-job counters on every call, resetting them for each job. A file counts as
		/// completed when LayoutsToDo contains no "u" and LayoutsDone is at least LayoutsToDo. Job
		/// status is "completed" when every file is, otherwise the status of the last cutting or
		/// paused file, otherwise "not cutting".
		/// </summary>
		public void SetJobsStatus(List<ClassJob> InputList)
		{
			string fileStartAt = "";
			int filesWithStartTime = 0;
			int filesCompleted = 0;
			string jobStatus = "";
			IEnumerator<ClassJob> enumerator = InputList.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ClassJob job = enumerator.Current;
				filesWithStartTime = 0;
				fileStartAt = "";
				filesCompleted = 0;
				jobStatus = "";
				IEnumerator<JobFileData> fileEnumerator = job.Files.GetEnumerator();
				while (fileEnumerator.MoveNext())
				{
					JobFileData jobFile = fileEnumerator.Current;
					try
					{
						// A "u" in LayoutsToDo skips the numeric comparison, so such a file is
						// never counted as completed here. Non-numeric text makes Convert.ToInt32
						// throw; that case is logged and shown, and the file is left uncounted.
						if (!jobFile.LayoutsToDo.Contains("u"))
						{
							int layoutsDone = Convert.ToInt32(jobFile.LayoutsDone);
							int layoutsToDo = Convert.ToInt32(jobFile.LayoutsToDo);
							// Example: LayoutsDone "5" and LayoutsToDo "4" give 5 >= 4, so the
							// file is marked completed.
							if (layoutsDone >= layoutsToDo)
							{
								filesCompleted++;
								jobFile.Status = "completed";
							}
						}
					}
					catch (Exception exception)
					{
						string message = string.Concat(string.Concat(string.Concat(string.Concat("COULD NOT CHECK IF THE FILE WAS COMPLETED (", jobFile.File), "): "), exception.GetType()), "\r\n") + exception.Message;
						this.WriteLog(message);
						MessageBox.Show(message);
					}
					// Runs after the completion check, so a file just set to "completed" cannot
					// set the job's status; with several cutting or paused files, the last one in
					// the list wins.
					if (jobFile.Status == "cutting" || jobFile.Status == "paused")
					{
						jobStatus = jobFile.Status;
					}
					if (jobFile.FileStartAt.Length <= 0)
					{
						continue;
					}
					fileStartAt = jobFile.FileStartAt;
					filesWithStartTime++;
				}
				// JobStartAt is replaced only when exactly one file has a start time; with zero or
				// several, the value parsed from the job line stays.
				if (filesWithStartTime == 1)
				{
					job.JobStartAt = fileStartAt;
				}
				job.NumberOfFilesCompleted = filesCompleted;
				// A job with no files also satisfies 0 >= 0 and becomes "completed". Example: 3
				// files with 3 completed gives "completed"; 1 completed plus one paused gives
				// "paused".
				if (job.NumberOfFilesCompleted >= job.Files.Count)
				{
					job.Status = "completed";
				}
				else if (jobStatus.Length <= 0)
				{
					job.Status = "not cutting";
				}
				else
				{
					job.Status = jobStatus;
				}
			}
		}

		/// <summary>
		/// Without double plotters the message is returned unchanged. With them, the primary
		/// plotter is labelled "NR.2" and any other plotter "NR.1".
		/// </summary>
		public string GetStringWithPlotterNum(ClassPlotter f_plotter, string f_message)
		{
			string prefix = string.Empty;
			if (this.double_plotters)
			{
				if (f_plotter == this.primaryPlotter)
				{
					prefix = string.Concat(prefix, "PLOTTER NR.2 - ");
				}
				else
				{
					prefix = string.Concat(prefix, "PLOTTER NR.1 - ");
				}
			}
			return string.Concat(prefix, f_message);
		}

		/// <summary>
		/// Applies the same colour and weight to one plotter's offset, delta, distance, skew,
		/// rotation and area controls. The primary plotter is always handled; the secondary is
		/// handled only when double_plotters is set.
		/// </summary>
		public void UpdateTbForeColors()
		{
			int plotterIndex = 0;
			do
			{
				ClassPlotter plotter = (plotterIndex == 0 ? this.primaryPlotter : this.secondaryPlotter);
				Color textColor = new Color();
				FontStyle fontStyle = FontStyle.Regular;
				// An empty preview colour means the default control text colour in regular weight;
				// any other colour is used as-is in bold.
				if (plotter.cam.preview_color == Color.Empty)
				{
					textColor = SystemColors.ControlText;
					fontStyle = FontStyle.Regular;
				}
				else
				{
					textColor = plotter.cam.preview_color;
					fontStyle = FontStyle.Bold;
				}
				// While the force/speed lock is checked, those two boxes keep whatever colour they
				// already have.
				if (!cbLockForceSpeed.Checked)
				{
					plotter.tb_force.ForeColor = textColor;
					plotter.tb_speed.ForeColor = textColor;
				}
				// tb_off_x gets its new font first, and every later control copies its name and
				// size, so all of them share one family and size, differing only in style.
				plotter.tb_off_x.Font = new Font(plotter.tb_off_x.Font.Name, plotter.tb_off_x.Font.Size, fontStyle);
				plotter.tb_off_x.ForeColor = textColor;
				plotter.tb_off_y.Font = new Font(plotter.tb_off_x.Font.Name, plotter.tb_off_x.Font.Size, fontStyle);
				plotter.tb_off_y.ForeColor = textColor;
				plotter.tb_delta_x.Font = new Font(plotter.tb_off_x.Font.Name, plotter.tb_off_x.Font.Size, fontStyle);
				plotter.tb_delta_x.ForeColor = textColor;
				plotter.tb_delta_y.Font = new Font(plotter.tb_off_x.Font.Name, plotter.tb_off_x.Font.Size, fontStyle);
				plotter.tb_delta_y.ForeColor = textColor;
				plotter.tb_blank_delta_x.Font = new Font(plotter.tb_off_x.Font.Name, plotter.tb_off_x.Font.Size, fontStyle);
				plotter.tb_blank_delta_x.ForeColor = textColor;
				plotter.tb_blank_delta_y.Font = new Font(plotter.tb_off_x.Font.Name, plotter.tb_off_x.Font.Size, fontStyle);
				plotter.tb_blank_delta_y.ForeColor = textColor;
				plotter.tb_dist_x.Font = new Font(plotter.tb_off_x.Font.Name, plotter.tb_off_x.Font.Size, fontStyle);
				plotter.tb_dist_x.ForeColor = textColor;
				plotter.tb_dist_y.Font = new Font(plotter.tb_off_x.Font.Name, plotter.tb_off_x.Font.Size, fontStyle);
				plotter.tb_dist_y.ForeColor = textColor;
				plotter.nud_skew.Font = new Font(plotter.tb_off_x.Font.Name, plotter.tb_off_x.Font.Size, fontStyle);
				plotter.nud_skew.ForeColor = textColor;
				plotter.tb_rot.Font = new Font(plotter.tb_off_x.Font.Name, plotter.tb_off_x.Font.Size, fontStyle);
				plotter.tb_rot.ForeColor = textColor;
				plotter.Settings.tb_area_x.Font = new Font(plotter.tb_off_x.Font.Name, plotter.tb_off_x.Font.Size, fontStyle);
				plotter.Settings.tb_area_x.ForeColor = textColor;
				plotter.Settings.tb_area_y.Font = new Font(plotter.tb_off_x.Font.Name, plotter.tb_off_x.Font.Size, fontStyle);
				plotter.Settings.tb_area_y.ForeColor = textColor;
				plotter.Settings.tb_area_width.Font = new Font(plotter.tb_off_x.Font.Name, plotter.tb_off_x.Font.Size, fontStyle);
				plotter.Settings.tb_area_width.ForeColor = textColor;
				plotter.Settings.tb_area_height.Font = new Font(plotter.tb_off_x.Font.Name, plotter.tb_off_x.Font.Size, fontStyle);
				plotter.Settings.tb_area_height.ForeColor = textColor;
				if (!double_plotters)
					break;
				plotterIndex++;
			}
			while (plotterIndex < 2);
		}

		/// <summary>
		/// Handles one burst of data from any watched port. A line of exactly three characters is
		/// taken as a dancer reading, and the method stops there. Otherwise, on ports other than
		/// the dancer's, the text drives printer issue, material end and paper missing flags. Every
		/// exception is caught and only logged.
		/// </summary>
		public void CheckSerialData(SerialPort f_serialPort)
		{
			Console.WriteLine($"{f_serialPort.PortName} data received");
			try
			{
				// Pauses through NativeHelpers.Sleep before reading, then takes whatever
				// ReadExisting returns at that moment.
				NativeHelpers.Sleep(100);
				string received = f_serialPort.ReadExisting();
				Console.WriteLine($"{f_serialPort.PortName} string: {received}");
				// Turning CR into LF lets CRLF, CR and LF endings all split the same way; the
				// empty strings this produces fail the length test and are skipped.
				received = received.Replace("\r", "\n");
				string[] lines = received.Split('\n');
				for (int i = 0; i < lines.Length; i++)
				{
					string line = lines[i];
					// Example: "250" with dancer_top_thresh 200 gives 50, and "150" gives -50,
					// which is clamped to 0. A three-character line that is not a number throws
					// and is logged. The port that delivered the reading becomes
					// dancer_serial_port, so later bursts from it skip the printer checks below.
					if (line.Length == 3)
					{
						int height = Convert.ToInt32(line) - dancer_top_thresh;
						dancer_height_val = height;
						if (height < 0) dancer_height_val = 0;
						dancer_serial_port = f_serialPort;
						ControlloDancer();
						return;
					}
				}
				if (f_serialPort != dancer_serial_port)
				{
					// LastIndexOf returns -1 when a string is absent, so whichever string appears
					// later in the burst decides the flag. Example: stop at 10 and start at 30
					// means the printer has restarted.
					bool printerStart = received.LastIndexOf(printer_start_string) > received.LastIndexOf(printer_stop_string);
					bool printerStop = received.LastIndexOf(printer_stop_string) > received.LastIndexOf(printer_start_string);
					if (received.Contains(printer_stop_string) && printerStop)
					{
						printer_issues = true;
					}
					else if (received.Contains(printer_start_string) && printerStart)
					{
						printer_issues = false;
					}
					else if (received.Contains(printer_material_end_string))
					{
						printer_material_end_count++;
					}
					else if (received.Contains(printer_count_reset_string))
					{
						printer_material_end_count = 0;
					}
					// paper_missing is only ever set here, never cleared. The ten-message count
					// builds up across bursts until a reset message arrives.
					if (received.Contains(material_end_string) || printer_material_end_count >= 10)
					{
						paper_missing = true;
					}
				}
			}
			catch (Exception ex)
			{
				string message = $"CheckSerialData error ({f_serialPort.PortName}): {ex.GetType()}" + "\r\n" + ex.Message;
				WriteLog(message);
			}
		}

		/// <summary>
		/// Makes the advanced settings file hold all twenty known keys. Keys already in the file
		/// are left untouched, and each missing one is appended with a default value. An existing
		/// file that has every key is not rewritten.
		/// </summary>
		public void CreateAdvancedSettings()
		{
			bool data_path_presente = false;
			bool report_path_presente = false;
			bool developer_mode_presente = false;
			bool led_light_presente = false;
			bool mark_threshold_value_presente = false;
			bool mark_close_presente = false;
			bool cut_delay_presente = false;
			bool sync_cut_length_presente = false;
			bool cut_acceleration_presente = false;
			bool barcode_read_retries_presente = false;
			bool save_barcode_error_preview_presente = false;
			bool enable_negative_coordinates_presente = false;
			bool move_head_to_left_presente = false;
			bool enable_plc_presente = false;
			bool disable_clockwise_presente = false;
			bool camera_rotation_presente = false;
			bool barcode_refresh_default_adv_params_presente = false;
			bool dancer_top_off_presente = false;
			bool dancer_low_off_presente = false;
			bool align_mark_shift_presente = false;
			if (File.Exists(this.path_AdvancedSettings))
			{
				try
				{
					StreamReader streamReader = new StreamReader(this.path_AdvancedSettings);
					string contenuto = streamReader.ReadToEnd();
					string[] strArrays = null;
					char[] chrArray = new char[] { '_' };
					// Splitting on '_' yields one piece per "_KEY: value" entry, because every
					// line written below starts with '_'. Keys are found by substring, so the
					// order and spacing of entries do not matter.
					strArrays = contenuto.Split(chrArray);
					string[] strArrays1 = strArrays;
					int i = 0;
					while (i < strArrays1.Length)
					{
						string voce = strArrays1[i];
						if (voce.Contains("DATA PATH"))
						{
							data_path_presente = true;
						}
						else if (voce.Contains("REPORT PATH"))
						{
							report_path_presente = true;
						}
						else if (voce.Contains("DEVELOPER MODE"))
						{
							developer_mode_presente = true;
						}
						else if (voce.Contains("LED LIGHT"))
						{
							led_light_presente = true;
						}
						else if (voce.Contains("MARK THRESHOLD VALUE"))
						{
							mark_threshold_value_presente = true;
						}
						else if (voce.Contains("MARK CLOSE"))
						{
							mark_close_presente = true;
						}
						else if (voce.Contains("CUT DELAY"))
						{
							cut_delay_presente = true;
						}
						else if (voce.Contains("SYNC CUT LENGTH"))
						{
							sync_cut_length_presente = true;
						}
						else if (voce.Contains("CUT ACCELERATION"))
						{
							cut_acceleration_presente = true;
						}
						else if (voce.Contains("BARCODE READ RETRIES"))
						{
							barcode_read_retries_presente = true;
						}
						else if (voce.Contains("SAVE BARCODE ERROR PREVIEW"))
						{
							save_barcode_error_preview_presente = true;
						}
						else if (voce.Contains("ENABLE NEGATIVE COORDINATES"))
						{
							enable_negative_coordinates_presente = true;
						}
						else if (voce.Contains("MOVE HEAD TO LEFT"))
						{
							move_head_to_left_presente = true;
						}
						else if (voce.Contains("ENABLE PLC"))
						{
							enable_plc_presente = true;
						}
						else if (voce.Contains("WHILE CUT SORTING AND VERT ARE DISABLED SWITCH OFF CLOCKWISE"))
						{
							disable_clockwise_presente = true;
						}
						else if (voce.Contains("CAMERA ROTATION"))
						{
							camera_rotation_presente = true;
						}
						else if (voce.Contains("BARCODE REFRESH DEFAULT ADV PARAMS"))
						{
							barcode_refresh_default_adv_params_presente = true;
						}
						else if (voce.Contains("DANCER TOP OFF"))
						{
							dancer_top_off_presente = true;
						}
						else if (voce.Contains("DANCER LOW OFF"))
						{
							dancer_low_off_presente = true;
						}
						else if (voce.Contains("ALIGN MARK SHIFT"))
						{
							align_mark_shift_presente = true;
						}
						i++;
					}
					streamReader.Close();
					streamReader.Dispose();
				}
				catch (Exception exception)
				{
					string messaggio = "COULD NOT READ THE ADVANCED SETTINGS: " + exception.GetType() + "\r\n" + exception.Message;
					this.WriteLog(messaggio);
					MessageBox.Show(messaggio);
				}
				// This early return is reached only when the file exists and all twenty keys were
				// seen. A missing file leaves every flag false, so all defaults are written to a
				// new file.
				if (data_path_presente && report_path_presente && developer_mode_presente && led_light_presente && mark_threshold_value_presente && mark_close_presente && cut_delay_presente && sync_cut_length_presente && cut_acceleration_presente && barcode_read_retries_presente && save_barcode_error_preview_presente && enable_negative_coordinates_presente && move_head_to_left_presente && enable_plc_presente && disable_clockwise_presente && camera_rotation_presente && barcode_refresh_default_adv_params_presente && dancer_top_off_presente && dancer_low_off_presente && align_mark_shift_presente)
				{
					return;
				}
			}
			try
			{
				// Append mode keeps existing entries and creates the file when it is absent.
				StreamWriter streamWriter = new StreamWriter(this.path_AdvancedSettings, true);
				if (!data_path_presente)
				{
					// Spaces in the data and report paths are stored as '%'.
					streamWriter.WriteLine(string.Concat("_DATA PATH: ", this.path_HOME_DATA.Replace(" ", "%")));
				}
				if (!report_path_presente)
				{
					streamWriter.WriteLine(string.Concat("_REPORT PATH: ", this.path_HOME_REPORT.Replace(" ", "%")));
				}
				if (!developer_mode_presente)
				{
					streamWriter.WriteLine("_DEVELOPER MODE (ON/OFF): OFF");
				}
				if (!led_light_presente)
				{
					streamWriter.WriteLine("_LED LIGHT (1-9): 9");
				}
				if (!mark_threshold_value_presente)
				{
					streamWriter.WriteLine("_MARK THRESHOLD VALUE: 4");
				}
				if (!mark_close_presente)
				{
					streamWriter.WriteLine("_MARK CLOSE (ON/OFF): ON");
				}
				if (!cut_delay_presente)
				{
					streamWriter.WriteLine("_CUT DELAY: 0");
				}
				if (!sync_cut_length_presente)
				{
					streamWriter.WriteLine("_SYNC CUT LENGTH (mm): 160");
				}
				if (!cut_acceleration_presente)
				{
					streamWriter.WriteLine("_CUT ACCELERATION (1-3): 3");
				}
				if (!barcode_read_retries_presente)
				{
					// These entries take their defaults from the form's current field values
					// rather than from fixed text.
					streamWriter.WriteLine($"_BARCODE READ RETRIES: {this.barcode_read_retries}");
				}
				if (!save_barcode_error_preview_presente)
				{
					streamWriter.WriteLine("_SAVE BARCODE ERROR PREVIEW (ON/OFF): OFF");
				}
				if (!enable_negative_coordinates_presente)
				{
					streamWriter.WriteLine("_ENABLE NEGATIVE COORDINATES (ON/OFF): ON");
				}
				if (!move_head_to_left_presente)
				{
					streamWriter.WriteLine("_MOVE HEAD TO LEFT (ON/OFF): OFF");
				}
				if (!enable_plc_presente)
				{
					streamWriter.WriteLine("_ENABLE PLC (ON/OFF): OFF");
				}
				if (!disable_clockwise_presente)
				{
					streamWriter.WriteLine("_WHILE CUT SORTING AND VERT ARE DISABLED SWITCH OFF CLOCKWISE (ON/OFF): OFF");
				}
				if (!camera_rotation_presente)
				{
					streamWriter.WriteLine($"_CAMERA ROTATION (0-360): { this.curr_cam_flip}");
				}
				if (!barcode_refresh_default_adv_params_presente)
				{
					streamWriter.WriteLine("_BARCODE REFRESH DEFAULT ADV PARAMS: ON");
				}
				if (!dancer_top_off_presente)
				{
					streamWriter.WriteLine($"_DANCER TOP OFF: {this.dancer_top_off}");
				}
				if (!dancer_low_off_presente)
				{
					streamWriter.WriteLine($"_DANCER LOW OFF: {this.dancer_low_off}");
				}
				if (!align_mark_shift_presente)
				{
					streamWriter.WriteLine($"_ALIGN MARK SHIFT: { this.align_mark_shift}");
				}
				streamWriter.Close();
				streamWriter.Dispose();
			}
			catch (Exception exception1)
			{
				string messaggio = "COULD NOT SET THE ADVANCED SETTINGS: " + exception1.GetType() + "\r\n" + exception1.Message;
				this.WriteLog(messaggio);
				MessageBox.Show(messaggio);
			}
		}

		/// <summary>
		/// Passes the stored DongleSN to GetDongleDevInst.
		/// </summary>
		public void UpdateDonglePorts()
		{
			GetDongleDevInst(DongleSN);
		}

		/// <summary>
		/// Reads the HTTP "date" header from three web servers in list order and returns the first
		/// one that parses. A failed request or parse is swallowed and the next server is tried. If
		/// all three fail, an exception is thrown.
		/// </summary>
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
					// The exact pattern matches the header's day, date, 24-hour time and literal
					// "GMT" form; invariant culture keeps the English day and month names parsing
					// regardless of system locale.
					DateTime dateTime = DateTime.ParseExact(WebRequest.Create(current).GetResponse().Headers.GetValues("date")[0], "ddd, dd MMM yyyy HH:mm:ss 'GMT'", CultureInfo.InvariantCulture.DateTimeFormat);
					// The parsed header time is shifted by two hours before it is returned.
					DateTime dateTime1 = dateTime.AddHours(2);
					dateTime = dateTime1;
					DateTime dateTime2 = dateTime1;
					return dateTime2;
				}
				catch (Exception)
				{
				}
			}
			throw new Exception("Could not contact servers, please connect to internet");
		}

		/// <summary>
		/// Appends one entry to a file named by path_Log plus today's date pattern plus ".txt", so
		/// each day gets its own log. An entry is a "LOG CM" timestamp line, the text, and a
		/// separator line.
		/// </summary>
		public void WriteLog(string f_LogText)
		{
			try
			{
				DateTime now = DateTime.Now;
				string timestamp = now.ToString(this.CURRENT_DATE_AND_HOUR_PATTERN);
				string newLine = "\r\n";
				f_LogText = string.Concat(string.Concat(string.Concat(string.Concat("LOG CM ", timestamp), newLine), f_LogText), newLine, "========================================================");
				now = DateTime.Now;
				string logFilePath = this.path_Log + now.ToString(this.CURRENT_DATE_PATTERN) + ".txt";
				StreamWriter streamWriter = new StreamWriter(logFilePath, true);
				streamWriter.WriteLine(f_LogText);
				streamWriter.Close();
				streamWriter.Dispose();
			}
			catch (Exception exception)
			{
				// A failure to write is shown directly instead of calling WriteLog again, which
				// would fail the same way.
				MessageBox.Show($"COULD NOT WRITE LOG: {exception.GetType()}" + "\r\n" + exception.Message, "ERROR");
			}
		}

		/// <summary>
		/// Lets the primary plotter reuse a PDF the secondary plotter has already processed. The
		/// first entry whose path matches exactly becomes the plotter's PdfFile and is removed from
		/// the list. Any other plotter, or no match, returns false.
		/// </summary>
		public bool TryImportSecondaryFinishedJob(ClassPlotter f_plotter, string f_path_pdf)
		{
			if (f_plotter == this.primaryPlotter)
			{
				IEnumerator<ClassPdfProc> enumerator = this.secondary_plotter_finished_jobs.GetEnumerator();
				if (enumerator.MoveNext())
				{
					while (true)
					{
						ClassPdfProc finishedJob = enumerator.Current;
						if (finishedJob.path_PDF == f_path_pdf)
						{
							f_plotter.PdfFile = finishedJob;
							// Removing while enumerating is safe only because the method returns
							// at once and the enumerator is not advanced again.
							this.secondary_plotter_finished_jobs.Remove(finishedJob);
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
			// Forwards with false as the fourth argument.
			this.AperturaPDF(f_plotter, f_open_last_job, f_path_pdf, false);
		}

		/// <summary>
		/// Loads 21 positional values from the saved-settings XML into the plotter's
		/// ControlliSettaggiTaglio controls. The entry whose last child matches the open PDF's name
		/// is used; otherwise, or when updated defaults are requested, the first entry is used.
		/// Nothing is caught, so a missing file, malformed XML or an entry with fewer than 21
		/// children throws to the caller. The document, root, selected node and found flag are
		/// stored in form fields.
		/// </summary>
		public void CaricaSettaggiTaglio(ClassPlotter f_plotter, bool carico_parametri_default_aggiornati)
		{
			ClassPlotter plotter_visualizzato;
			// plotter_visualizzato is the plotter whose shared controls are on screen: the only selected
			// plotter, otherwise the secondary.
			if (this.selected_plotters.Count != 1)
			{
				plotter_visualizzato = this.secondaryPlotter;
			}
			else
			{
				plotter_visualizzato = this.selected_plotters[0];
			}
			string settaggi_data_path;
			if (this.double_plotters)
			{
				// With two plotters, each has its own settings file named by its serial number.
				settaggi_data_path = string.Concat(string.Concat(string.Concat(this.path_HOME_DATA, "SavedSettings "), f_plotter.SerialNumber), ".xml");
			}
			else
			{
				settaggi_data_path = string.Concat(this.path_HOME_DATA, "SavedSettings.xml");
			}
			XmlDocument xmlDocument = new XmlDocument();
			this.XmlSettaggiTaglio = xmlDocument;
			xmlDocument.Load(settaggi_data_path);
			// LastChild is taken as the settings root, which skips any XML declaration that
			// precedes it.
			XmlNode lastChild = this.XmlSettaggiTaglio.LastChild;
			this.SettaggiTaglioData = lastChild;
			this.SettaggioTrovato = false;
			IEnumerator enumerator = lastChild.ChildNodes.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					XmlNode nodo = (XmlNode)enumerator.Current;
					// Each entry's last child holds the file name it belongs to, compared exactly
					// with the PDF's name without extension.
					if (nodo.LastChild.InnerText != f_plotter.PdfFile.safe_name_no_extention)
					{
						continue;
					}
					this.SettaggioTrovato = true;
					this.nodo_selezionato = nodo;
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
			if (!this.SettaggioTrovato || carico_parametri_default_aggiornati)
			{
				this.nodo_selezionato = this.SettaggiTaglioData.FirstChild;
			}
			int i = 0;
			do
			{
				// Children at these indices are check boxes, checked only when the text is exactly
				// "1". Index 6 is a combo box, and every other index is a text control.
				if (i == 3 || i == 4 || i == 9 || i == 10 || i == 13 || i == 17 || i == 18 || i == 19)
				{
					this.cbSettaggioTaglio = (CheckBox)f_plotter.ControlliSettaggiTaglio[i];
					if (this.nodo_selezionato.ChildNodes[i].InnerText != "1")
					{
						this.cbSettaggioTaglio.Checked = false;
					}
					else
					{
						this.cbSettaggioTaglio.Checked = true;
					}
				}
				else if (i != 6)
				{
					if (!this.double_plotters)
					{
						f_plotter.ControlliSettaggiTaglio[i].Text = this.nodo_selezionato.ChildNodes[i].InnerText;
					}
					else
					{
						Control ctrl = f_plotter.ControlliSettaggiTaglio[i];
						// In double mode, force, speed and the X/Y distances are always stored on
						// the plotter itself. They are written to the controls only for the
						// plotter on screen, so loading the hidden plotter does not overwrite the
						// visible values.
						if (ctrl == f_plotter.tb_force)
						{
							string valore = this.nodo_selezionato.ChildNodes[i].InnerText;
							f_plotter.Force_String = valore;
							if (f_plotter == plotter_visualizzato)
							{
								f_plotter.ControlliSettaggiTaglio[i].Text = valore;
							}
						}
						else if (ctrl == f_plotter.tb_speed)
						{
							string valore = this.nodo_selezionato.ChildNodes[i].InnerText;
							f_plotter.Speed_String = valore;
							if (f_plotter == plotter_visualizzato)
							{
								f_plotter.ControlliSettaggiTaglio[i].Text = valore;
							}
						}
						else if (ctrl == f_plotter.tb_dist_x)
						{
							string valore = this.nodo_selezionato.ChildNodes[i].InnerText;
							f_plotter.DistX_String = valore;
							if (f_plotter == plotter_visualizzato)
							{
								f_plotter.ControlliSettaggiTaglio[i].Text = valore;
							}
						}
						else if (ctrl != f_plotter.tb_dist_y)
						{
							f_plotter.ControlliSettaggiTaglio[i].Text = this.nodo_selezionato.ChildNodes[i].InnerText;
						}
						else
						{
							string valore = this.nodo_selezionato.ChildNodes[i].InnerText;
							f_plotter.DistY_String = valore;
							if (f_plotter == plotter_visualizzato)
							{
								f_plotter.ControlliSettaggiTaglio[i].Text = valore;
							}
						}
					}
				}
				else
				{
					this.cmbSettaggioTaglio = (ComboBox)f_plotter.ControlliSettaggiTaglio[i];
					// The stored text is the combo's index; non-numeric text throws and an
					// out-of-range number is rejected by the ComboBox.
					this.cmbSettaggioTaglio.SelectedIndex = Convert.ToInt32(this.nodo_selezionato.ChildNodes[i].InnerText);
				}
				i++;
			}
			while (i < 21);
			IDisposable disposable1 = this.XmlSettaggiTaglio as IDisposable;
			if (disposable1 != null)
			{
				disposable1.Dispose();
			}
		}
	}
}
