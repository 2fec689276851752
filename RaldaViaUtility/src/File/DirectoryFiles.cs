/*
 * Lists the entries directly inside one directory as full paths in a List<string>, and returns an
 * empty list instead of throwing when the directory doesn't exist.
 */
using System.IO;
using System.Collections.Generic;

namespace RaldaVia.Utility.File
{
	public class DirectoryFiles
	{
		public DirectoryFiles()
		{
		}
		
		public static List<string> GetFiles(string aDirectory, string aExt)
		{
			List<string>  result =  new List<string>();
			
			if(Directory.Exists(aDirectory))
			{
                // aExt is a search pattern such as "*.txt", and only the top level is searched.
                string[] f = Directory.GetFiles(aDirectory, aExt);

                for (int i = 0; i < f.Length; i++)
                {
                    result.Add(f[i]);
                }
			}
			
			return result;
		}
		
		public static List<string> GetDirectories(string aDirectory)
		{
			List<string>  result =  new List<string>();
			
			if(Directory.Exists(aDirectory))
			{
				string[] f = Directory.GetDirectories(aDirectory,"*.*");
				for(int i=0; i<f.Length; i++)
				{
					result.Add(f[i]);
				}
			}
			
			return result;
		}
	}
}
