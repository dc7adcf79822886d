/*
 * Checks that ApexAPIArrayException keeps its message when thrown and returns added exceptions in
 * order, null included.
 */
namespace QuaviLor
{
using System;
using System.IO;
using Xunit;
  public class ApexAPIArrayExceptionTests
  {
    [Fact]
    public void GathersFailuresIntoOneException()
    {
      IOException io = new IOException("io");
      ApexAPIArrayException apex = new ApexAPIArrayException("two failed");
      apex.AddException(io);
      apex.AddException(null);
      try { throw apex; }
      catch (Exception caught) { Assert.Equal("two failed", caught.Message); }
      Exception[] gathered = apex.Exceptions;
      Assert.Equal(new Exception[] { io, null }, gathered);
      // Overwriting the returned array must not change what Exceptions returns next.
      gathered[0] = null;
      Assert.Same(io, apex.Exceptions[0]);
    }
  }
}
