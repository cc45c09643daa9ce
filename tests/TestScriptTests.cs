/*
 * Redirects console output to check that RunTest writes exactly the line "Running Test".
 */
using System;
using System.IO;
using Xunit;

public class TestScriptTests
{
    [Fact]
    public void RunTestLogsRunningTest()
    {
        StringWriter log = new StringWriter();
        Console.SetOut(log);

        new TestScript().RunTest();

        Assert.Equal("Running Test" + Environment.NewLine, log.ToString());
    }
}
