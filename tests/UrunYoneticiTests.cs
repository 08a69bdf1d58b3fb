/*
 * Checks that UrunYonetici writes Izleyici.txt in the current directory as one four-line block per
 * object: creation, the method called, Dispose, then a blank line. One test uses the library
 * directly and expects its block after earlier text. The other runs HostApp.exe and ClientApp.exe
 * under mono in a shared folder and expects one block per service call.
 */
using System;
using System.Diagnostics;
using System.IO;
using UrunYonetimKutuphanesi;
using Xunit;

// Both tests write Izleyici.txt; xunit runs the tests of one class one after another.
public class UrunYoneticiTests
{
    static string YeniKlasor()
    {
        return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
    }

    static Process Baslat(string program, string klasor)
    {
        ProcessStartInfo info = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program));
        info.WorkingDirectory = klasor;
        info.UseShellExecute = false;
        info.RedirectStandardInput = true;
        info.RedirectStandardOutput = true;
        return Process.Start(info);
    }

    /// <summary>
    /// EndsWith ignores whatever precedes each ": " message, so only the text after it must match.
    /// </summary>
    static void BlokVar(string[] satirlar, int ilk, string metot)
    {
        Assert.EndsWith(": UrunYonetici nesnesi oluşturuldu.", satirlar[ilk]);
        Assert.EndsWith(": " + metot + " metodu çağırıldı.", satirlar[ilk + 1]);
        Assert.EndsWith(": UrunYonetici nesnesi için Dispose metodu çalıştırıldı.", satirlar[ilk + 2]);
        Assert.Equal("", satirlar[ilk + 3]);
    }

    [Fact]
    public void BirCagriIzleyiciyeEklenir()
    {
        string eski = Environment.CurrentDirectory;
        // Izleyici.txt resolves against the current directory, so the test switches to a fresh
        // folder and restores the old one in finally.
        Environment.CurrentDirectory = YeniKlasor();
        try
        {
            File.WriteAllText("Izleyici.txt", "önceki iz\n");
            using (UrunYonetici yonetici = new UrunYonetici())
                yonetici.SepettenUrunCikar("1000");

            string[] satirlar = File.ReadAllLines("Izleyici.txt");
            // 5 lines are the pre-written line plus one four-line block.
            Assert.Equal(5, satirlar.Length);
            Assert.Equal("önceki iz", satirlar[0]);
            BlokVar(satirlar, 1, "Urun çıkart");
        }
        finally
        {
            Environment.CurrentDirectory = eski;
        }
    }

    [Fact]
    public void IstemcininSiparisiHosttaIzlenir()
    {
        string klasor = YeniKlasor();
        Process host = Baslat("HostApp.exe", klasor);
        try
        {
            // Waiting for the ready line means the service is open before the client starts.
            Assert.Contains("çalışıyor", host.StandardOutput.ReadLine());
            Process client = Baslat("ClientApp.exe", klasor);
            client.StandardInput.WriteLine();
            Assert.True(client.WaitForExit(30000));
            Assert.Equal("Uygulamadan Çıkmak için Bir Tuşa Basın", client.StandardOutput.ReadToEnd().Trim());
        }
        finally
        {
            // This ends the host's ReadLine so it closes the service and finishes writing before
            // the file is read.
            host.StandardInput.WriteLine();
            if (!host.WaitForExit(10000))
                host.Kill();
        }

        string[] satirlar = File.ReadAllLines(Path.Combine(klasor, "Izleyici.txt"));
        // 16 lines are four calls times four lines: add, add, remove, then order.
        Assert.Equal(16, satirlar.Length);
        BlokVar(satirlar, 0, "Urun ekle");
        BlokVar(satirlar, 4, "Urun ekle");
        BlokVar(satirlar, 8, "Urun çıkart");
        BlokVar(satirlar, 12, "Sipariş ver");
    }
}
