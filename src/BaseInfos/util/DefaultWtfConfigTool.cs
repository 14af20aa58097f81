/*
 * Reads and flips the overrideArchive setting in a game folder's WTF/Config.WTF.
 * ReadIfHasOverrideArchiveFile finds the file and reports whether it exists and whether the
 * setting is already "0". Modifyoverridearchive acts on that report: it refuses while a matching
 * process runs, backs the file up, then writes "1" if the setting was "0" and "0" otherwise.
 * Folder and file names match regardless of case.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.IO;

namespace BaseInfos.util
{
	/// <summary>
	/// 用于处理  Config.WTF中对overrideArchive 的修改  默认设置
	/// </summary>
	public class DefaultWtfConfigTool
	{
		public static bool[] ReadIfHasOverrideArchiveFile(string wowpath, out string configFile)
		{
			// Index 0 becomes true once a config.wtf under a child folder named wtf has been read.
			// Index 1 becomes true when some line holds the key and ends with "0" in quotes. A
			// missing wowpath leaves both false and configFile null.
			bool[] ans = new bool[2];
			configFile = null;

			if (Directory.Exists(wowpath))
			{
				//先检测WTF下是否有Config.WTF文件
				string[] childpaths = Directory.GetDirectories(wowpath);
				if (childpaths != null)
				{
					foreach (string childpath in childpaths)
					{
						if (Path.GetFileName(childpath.ToLower()) == "wtf")
						{
							string[] wtfpaths = Directory.GetFiles(childpath);
							if (wtfpaths != null)
							{
								foreach (string wtfpath in wtfpaths)
								{
									if (Path.GetFileName(wtfpath.ToLower()) == "config.wtf")
									{
										if (File.Exists(wtfpath))
										{
											string[] configLines = File.ReadAllLines(wtfpath);
											configFile = wtfpath;
											if (configLines != null)
											{
												ans[0] = true;
												foreach (string _configLine in configLines)
												{
													// The key is matched ignoring case and the ending
													// exactly, so SET overrideArchive "0" counts but the
													// same line with a trailing space does not.
													if (_configLine.ToLower().Contains("overridearchive") && _configLine.EndsWith("\"0\""))
													{
														ans[1] = true;
														break;
														
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return ans;
		}

		/// <summary>
		/// -1 表示wow运行中，拒绝改
		/// 0 表示修改为"1"
		/// 1 表示修改为"0"
		/// -2 表示没有找到Config.WTF
		/// </summary>
		/// <param name="wowpath"></param>
		/// <returns></returns>
		public static int Modifyoverridearchive(string wowpath)
		{
			string configFile;
			bool[] found = ReadIfHasOverrideArchiveFile(wowpath, out configFile);
			// Nothing is written unless the file was found and no matching process runs. Before
			// any write the file is copied beside itself with a suffix, replacing any earlier
			// copy.
			if (found[0])
			{
				Process[] processes = Process.GetProcesses();
				for (int i = 0; i < processes.Length; ++i)
				{
					Process p = processes[i];
					// Case-sensitive substring test: any running process whose name contains "Wow"
					// blocks the change. A process that ended during the scan has no name and is
					// not counted.
					try
					{
						if (p.ProcessName.Contains("Wow"))
						{
							return -1;
						}
					}
					catch (InvalidOperationException)
					{
					}
				}

                
				//备份下
				File.Copy(configFile, configFile+".备份",true);
				//修改为1
				if (found[1])
				{
					string[] nlines = File.ReadAllLines(configFile);
					// Only the first line containing the key, in any case, is rewritten; later
					// duplicates keep their value.
					for (int ii = 0; ii < nlines.Length; ++ii)
					{
						if (nlines[ii].ToLower().Contains("overridearchive"))
						{
							nlines[ii] = "SET overrideArchive \"1\"";
							break;
						}
					}
					File.WriteAllLines(configFile, nlines);
					return 0;
				}
				else
				{
					//修改为0
					string[] nlines = File.ReadAllLines(configFile);

					//检测是否已经有
					bool ishasoveredit = false;

					for (int ii = 0; ii < nlines.Length; ++ii)
					{
						if (nlines[ii].ToLower().Contains("overridearchive"))
						{
							nlines[ii] = "SET overrideArchive \"0\"";
							ishasoveredit = true;
							break;
						}
					}

					if (!ishasoveredit)
					{
						// With no existing key the setting is appended as a new last line: a
						// 3-line file becomes 4 lines, with the new one at index 3.
						string[] appended = new string[nlines.Length + 1];
						int bi = 0;
						foreach (string _line in nlines)
						{
							appended[bi++] = _line;
						}
						appended[bi] = "SET overrideArchive \"0\"";
						File.WriteAllLines(configFile, appended);
					}

					else
					{
						File.WriteAllLines(configFile, nlines);
					}

					
					return 1;
				}
			}
			return -2;
		}


	}
}
