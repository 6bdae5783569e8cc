/*
 * Checks that license reads the processor, motherboard and device ids without failing, and that a
 * class query returns a property count line followed by name = value lines that hold the same
 * ProcessorId.
 */
using System;
using System.Linq;
using Xunit;

namespace School_Manager.Tests
{
    public class license_tests
    {
        [Fact]
        public void license_reads_this_machine_through_the_wmi_stand_in()
        {
            license l = new license();
            string cpu = l.getProcessorId();
            l.GetMotherBoardID();
            l.getpnpid();
            string[] lines = new license("Win32_Processor").result.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.StartsWith("Properties Count : ", lines[0]);
            Assert.True(lines.Length > 1 && lines.Skip(1).All(x => x.Contains(" = ")));
            Assert.Contains("ProcessorId = " + cpu, lines);
        }
    }
}
