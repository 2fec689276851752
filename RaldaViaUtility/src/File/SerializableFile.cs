/*
 * Writes an object graph to a file with BinaryFormatter and reads it back, with reading sending
 * every type named in the stream through a nested binder that refuses types outside an allowed
 * set. Save and Open share no state. Each closes its stream in a finally block, so the file handle
 * is released even when serialization throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace RaldaVia.Utility.File
{
	public class SerializableFile
	{
		public SerializableFile()
		{
		}
		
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
		
		public object Open(string aFileName)
		{
			Stream fStream = null;
			object result = null;

			try
			{
				// FileMode.Open throws if the file does not exist.
				fStream = System.IO.File.Open(aFileName,  FileMode.Open);
				
				BinaryFormatter f= new BinaryFormatter();
				// Deserialize asks the binder to resolve each type named in the stream, so a
				// refused type stops it with a SerializationException.
				f.Binder = new SettingsBinder();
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
		
		/// <summary>
		/// Lets through only the types settings hold: this program's own, plain values, strings,
		/// colours, arrays, ArrayList, List and Nullable of them; a file naming any other type is refused.
		/// </summary>
		private class SettingsBinder : SerializationBinder
		{
			public override Type BindToType(string aAssemblyName, string aTypeName)
			{
				// GetType returns null for an unresolvable name, which is refused like a
				// disallowed type.
				Type result = Type.GetType(aTypeName + ", " + aAssemblyName);
				if(result == null || !IsSettingsType(result))
					throw new SerializationException("Type not allowed in a settings file: " + aTypeName);
				return result;
			}
			
			private static bool IsSettingsType(Type aType)
			{
				// Arrays are judged by element type, so int[][] recurses twice down to int.
				if(aType.IsArray)
					return IsSettingsType(aType.GetElementType());
				// List<string> passes because string and the open List<> both pass, while
				// Dictionary<string,int> fails on its definition.
				if(aType.IsGenericType)
				{
					foreach(Type t in aType.GetGenericArguments())
						if(!IsSettingsType(t))
							return false;
					aType = aType.GetGenericTypeDefinition();
				}
				return aType.Assembly == typeof(SerializableFile).Assembly || aType.IsPrimitive || aType == typeof(string) ||
					aType == typeof(decimal) || aType == typeof(System.Drawing.Color) || aType == typeof(ArrayList) || aType == typeof(List<>) || aType == typeof(Nullable<>);
			}
		}
	}
}
