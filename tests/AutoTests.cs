/*
 * Checks that Auto.LicKey matches this machine's _UniqueId hash and that Auto.LocationPath does
 * not follow later changes of the working directory.
 */
using System;
using System.IO;
using RenviRia;
using Xunit;

public class AutoTests
{
    [Fact]
    public void LicKeyIsThisMachinesKeyInItsFixedForm()
    {
        // Sixteen hyphen-joined uppercase hex pairs, as BitConverter.ToString writes a 16-byte MD5
        // digest.
        Assert.Matches("^([0-9A-F]{2}-){15}[0-9A-F]{2}$", Auto.LicKey);
        Assert.Equal(Auto.LicKey, _UniqueId.Value());
        Assert.False(Auto.Lic);
    }

    [Fact]
    public void LocationPathStaysSettingIniOfTheFirstWorkingDirectory()
    {
        string dir = Environment.CurrentDirectory;
        string first = Auto.LocationPath;
        Environment.CurrentDirectory = Path.GetTempPath();
        try
        {
            Assert.Equal(Path.Combine(dir, "Setting.ini"), first);
            Assert.Equal(first, Auto.LocationPath);
        }
        finally
        {
            Environment.CurrentDirectory = dir;
        }
    }
}
