/*
 * Xunit tests on the shared values in Constants: the version strings must agree with each other,
 * six product names must end with the major version, and each non-public static GUID_ field must
 * parse and be unique.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace vdVersionInfo.Tests
{
    /// <summary>
    /// one test a job of <see cref="Constants"/>
    /// </summary>
    public class ConstantsTests
    {
        [Fact]
        public void VersionStringsShareMinorAndRevisions()
        {
            Version standard = Version.Parse(Constants.Standard);
            Assert.Equal(new Version(12, 1, 2, 0), standard);
            Assert.Equal(new Version(4, standard.Minor, standard.Build, standard.Revision), Version.Parse(Constants.Converter4));
            // build must be the minor as text, here "1".
            Assert.Equal(Constants.build, standard.Minor.ToString(CultureInfo.InvariantCulture));
            // ParseExact throws on any other date shape, which fails the test without an assert.
            DateTime.ParseExact(Constants.VersionDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        [Fact]
        public void NamesEndWithMajorVersion()
        {
            // A major of 12 gives " (12.x)".
            string suffix = " (" + Version.Parse(Constants.Standard).Major + ".x)";
            string[] names =
            {
                Constants.VDFRAMECONTROL_WRAPPER, Constants.VDGRIDCONTROL_WRAPPER, Constants.VDPROCONTROL_WRAPPER,
                Constants.VDCOMMANDLINECONTROL_WRAPPER, Constants.VDRAWCOMPONENTS, Constants.VDRAWI5_INTERFACE,
            };
            Assert.All(names, name => Assert.EndsWith(suffix, name));
        }

        [Fact]
        public void GuidsParseAndDiffer()
        {
            // GetRawConstantValue reads each const value, and "D" accepts only the hyphenated
            // 32-digit form.
            Guid[] guids = typeof(Constants).GetFields(BindingFlags.NonPublic | BindingFlags.Static)
                .Where(field => field.Name.StartsWith("GUID_", StringComparison.Ordinal))
                .Select(field => Guid.ParseExact((string)field.GetRawConstantValue(), "D"))
                .ToArray();
            // Stops the duplicate check from passing on an empty list.
            Assert.NotEmpty(guids);
            // Distinct shrinks the count only when two GUIDs are equal.
            Assert.Equal(guids.Length, guids.Distinct().Count());
        }
    }
}
