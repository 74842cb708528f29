/*
 * Turns a list of FatIrsUser records into two text files in the system temp directory, one for
 * users of type userEfat and one for userEIrs. It returns that directory so the files can be
 * bulk-loaded. CreateFileForBulkInsert recreates both files empty and opens a writer on each. It
 * sends every user to AddToNewLine, which formats one delimited line and writes it through
 * WritoToFile. Users of any other type are skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Repository
{
	[ComVisible(false)]
	public class UserListRepository : BaseRepository
	{
		public void WritoToFile(StreamWriter pFileWriter, string pLine)
		{
			pFileWriter.WriteLine(pLine);
		}

		public void DeleteFile(string pFilePath)
		{
			if (File.Exists(pFilePath))
				File.Delete(pFilePath);
		}

		public void CreateFile(string pFilePath)
		{
			// Deleting and then creating anew leaves an empty file, so each run starts from
			// scratch instead of adding to earlier output.
			if (File.Exists(pFilePath))
				DeleteFile(pFilePath);

			FileStream file = File.Create(pFilePath);
			file.Close();
		}

		public string CreateFileForBulkInsert(List<FatIrsUser> usrList)
		{
			// A null or empty list returns an empty string instead of a directory, and no files
			// are touched.
			if (usrList == null || usrList.Count == 0)
				return string.Empty;

			string fileDir = Path.GetTempPath();
			StreamWriter swEFat = null;
			StreamWriter swEIrs = null;

			try
			{
				// The file names are fixed, so every call overwrites the same two files in the
				// temp directory.
				string destinationFilePathEFat = Path.Combine(fileDir, "GIBUserList_EFat.txt");
				CreateFile(destinationFilePathEFat);

				string destinationFilePathEIrs = Path.Combine(fileDir, "GIBUserList_EIrs.txt");
				CreateFile(destinationFilePathEIrs);

				StringBuilder efatUsrSb = new StringBuilder();
				StringBuilder eirsUsrSb = new StringBuilder();

				// Opening in append mode adds nothing to the content here, because CreateFile has
				// just emptied the file.
				swEFat = new StreamWriter(destinationFilePathEFat, true);
				swEIrs = new StreamWriter(destinationFilePathEIrs, true);

				for (int i = 0; i < usrList.Count; i++)
				{
					FatIrsUser user = usrList[i];

					if(user.FatIrsUserType == IrsFatUserEnum.userEfat)
					{
						AddToNewLine(swEFat, efatUsrSb, user);
					}
					else if (user.FatIrsUserType == IrsFatUserEnum.userEIrs)
					{
						AddToNewLine(swEIrs, eirsUsrSb, user);
					}
				}

				swEFat.Close();
				swEIrs.Close();
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				// StreamWriter.Close may be called again after the normal close without harm, and
				// these calls also release the writers when an exception skipped the closes above.
				swEFat?.Close();
				swEIrs?.Close();
			}

			return fileDir;
		}

		private void AddToNewLine(StreamWriter pFileWriter, StringBuilder sb, FatIrsUser user)
		{
			// Each line is Identifier, Alias, Title, Type, RegisterTime as yyyy-MM-dd, then the
			// literals 0 and E, joined by this delimiter. The caller's StringBuilder is cleared
			// and reused for every user.
			string delimiter = "-|@@|-";
			sb.Clear();
			sb.Append(user.Identifier);
			sb.Append(delimiter);
			sb.Append(user.Alias);
			sb.Append(delimiter);
			// The 190 limit is checked on the original Title but applied to the converted text.
			// Tabs and line breaks are removed afterwards, so the result can be shorter than 190.
			// A null Title throws here. Example: a 200-character title keeps its first 190
			// characters.
			sb.Append((user.Title.Length > 190 ? Extensions.ConvertFromTurkish(user.Title).Substring(0, 190) : Extensions.ConvertFromTurkish(user.Title)).Replace("\t", "").Replace("\n", "").Replace("\r", ""));
			sb.Append(delimiter);
			sb.Append(user.Type);
			sb.Append(delimiter);
			sb.Append(user.RegisterTime.ToString("yyyy-MM-dd"));
			sb.Append(delimiter);
			sb.Append(0);
			sb.Append(delimiter);
			sb.Append("E");
			WritoToFile(pFileWriter, sb.ToString());
		}
		
	}
}
