/*
 * Command-line entry that reads the first path with ArxmlModel.Read, prints the tags it skipped
 * and then one line per element it read, writes the model to the second path and prints how many
 * persistent types SystemsMetadataSource maps. Exit code 2 means a wrong argument count, 1 means a
 * missing input file or an ElementCheckException or XmlException, and 0 means success.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace Example
{
  /// <summary>
  /// Reads an ARXML file into the library's elements, prints one line per packaged element, writes
  /// them back and prints how many persistent types the library maps.
  /// </summary>
  public static class Program
  {
    public static int Main(string[] args)
    {
      if (args.Length != 2)
      {
        Console.Error.WriteLine("usage: Example IN.arxml OUT.arxml");
        return 2;
      }
      if (!File.Exists(args[0]))
      {
        Console.Error.WriteLine("error: " + args[0] + " does not exist");
        return 1;
      }
      try
      {
        ArxmlModel model = ArxmlModel.Read(args[0]);
        foreach (string tag in model.Skipped)
        {
          Console.WriteLine(tag + " skipped: the library holds no element of this kind");
        }
        foreach (PackagedElement element in model.Elements)
        {
          // Each line is tag, short name and number of children, for example "SYSTEM Sys 3".
          Console.WriteLine(element.Tag + " " + element.Element.ShortName.Value + " " + element.Element.Children.Count());
        }
        model.Write(args[1]);
        Console.WriteLine("persistent types mapped: " + new SystemsMetadataSource().GetModel().PersistentTypes.Count);
        return 0;
      }
      catch (ElementCheckException e)
      {
        Console.Error.WriteLine("error: " + e.Message);
        return 1;
      }
      catch (System.Xml.XmlException e)
      {
        Console.Error.WriteLine("error: " + e.Message);
        return 1;
      }
    }
  }
}
