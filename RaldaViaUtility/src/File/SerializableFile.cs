using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace RaldaVia.Utility.File
{
	public class SerializableFile
	{
		public SerializableFile()
		{
		}
		
		/// <summary>
		/// OpenWrite starts writing at offset 0 without shortening the file, so a longer existing
		/// file keeps its length.
		/// </summary>
		public void Save(string aFileName, object aObject)
		{
			Stream fStream = null;
			
			try
			{
				fStream = System.IO.File.OpenWrite(aFileName);
				
				BinaryFormatter f= new BinaryFormatter();
				f.Serialize(fStream,aObject);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				if(fStream != null)
				{
					fStream.Close();
				}
			}
		}
		
		/// <summary>
		/// Returns the graph as object for the caller to cast. The stream is closed even if
		/// deserializing throws.
		/// </summary>
		public object Open(string aFileName)
		{
			Stream fStream = null;
			object result = null;

			try
			{
				fStream = System.IO.File.Open(aFileName,  FileMode.Open);
				
				BinaryFormatter f= new BinaryFormatter();
				result = f.Deserialize(fStream);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				if(fStream != null)
				{
					fStream.Close();
				}
			}
				
			return result;
		}
	}
}
