/*
 * Reads numbered subprograms from a separate file named at construction. Each Get opens that file
 * anew and passes the reader to Pxx.Create with the requested number. The stream stays open until
 * the next Get or Close.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace RaldaVia.Din66025
{
  class PxxDir
  {
    FileStream myFileStream;
    StreamReader myStreamReader;
    Pxx myPxx=new Pxx();
    string myName;

    public PxxDir(string aName)
    {
      myName=aName;
    }

    public List<string> Get(int aNumber)
    {
      // Each call reopens the file, first closing any reader left open by an earlier call.
      Close();
      Init();
      return myPxx.Create(myStreamReader, aNumber, -1);
    }

    private void Init()
    {
      myFileStream=new FileStream(myName,FileMode.Open);
      if (myFileStream==null) {
        throw new FileNotFoundException(myName+" not found");
      }
      myStreamReader=new StreamReader(myFileStream);
      if (myStreamReader==null) {
        throw new FileNotFoundException(myName+" not found");
      }
    }

    /// <summary>
    /// Closes the reader and the stream only if they are open and then nulls them, so repeated
    /// calls do nothing more.
    /// </summary>
    public void Close(){
      if (myStreamReader!=null) {
        myStreamReader.Close();
        myStreamReader=null;
      }
      if (myFileStream!=null) {
        myFileStream.Close();
        myFileStream=null;
      }
    }
  }
}
