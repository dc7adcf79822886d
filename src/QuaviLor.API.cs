/*
 * Defines an exception that gathers several exceptions under one message, and two interfaces for
 * objects that serialize to bytes and read themselves back from a memory or file stream given
 * build and revision numbers.
 */
namespace QuaviLor
{
using System.Collections;
using System.IO;
using System;
  public class ApexAPIArrayException : Exception 
  {
    public string Message { get { return _message; } }
    public Exception[] Exceptions 
    { 
      get 
      {
        // Builds a new array on each read, so changing it leaves the stored list untouched; with
        // nothing added it is empty.
        Exception[] copy = new Exception[alExceptions.Count ];
        for (int i = 0; i < alExceptions.Count; i++)
          copy[i] = (Exception)alExceptions[i];
        return copy;
      } 
    } 

    ArrayList alExceptions = new ArrayList();
    string _message = "";
    
    public ApexAPIArrayException(string message) : base(message)
    {
      _message = message;
    }
    public void AddException(Exception exc)
    {
      alExceptions.Add(exc);
    }
  }


  public interface ISerializableObject
  {
    byte[] SerializeData();
    void DeserializeData(MemoryStream ms, int nBuild, int nRev);
  }
  public interface ISerializableObject2
  {
    byte[] SerializeData();
    void DeserializeData(FileStream fs, int nBuild, int nRev);
  }
}
