/*
 * Prints each command-line file's byte length, gathering read failures into one exception whose
 * messages are printed afterwards.
 */
#:project src
using QuaviLor;

ApexAPIArrayException failures = new ApexAPIArrayException("Some files could not be read");
foreach (string file in args)
{
  try
  {
    Console.WriteLine(file + ": " + File.ReadAllBytes(file).Length + " bytes");
  }
  catch (Exception exc)
  {
    // A failed read does not stop the loop, so the remaining files are still read.
    failures.AddException(exc);
  }
}
if (failures.Exceptions.Length > 0)
{
  Console.WriteLine(failures.Message);
  foreach (Exception exc in failures.Exceptions)
    Console.WriteLine(exc.Message);
}
