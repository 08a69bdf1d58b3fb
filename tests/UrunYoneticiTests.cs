using System;
using System.IO;
using UrunYonetimKutuphanesi;
using Xunit;

// Tests that write Izleyici.txt share one collection, so they never run side by side.
[Collection("Izleyici")]
public class UrunYoneticiTests
{
    [Fact]
    public void BirCagriIzleyiciyeEklenir()
    {
        string eski = Environment.CurrentDirectory;
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        try
        {
            File.WriteAllText("Izleyici.txt", "önceki iz\n");
            using (UrunYonetici yonetici = new UrunYonetici())
                yonetici.SepettenUrunCikar("1000");

            string[] satirlar = File.ReadAllLines("Izleyici.txt");
            Assert.Equal(5, satirlar.Length);
            Assert.Equal("önceki iz", satirlar[0]);
            Assert.EndsWith(": UrunYonetici nesnesi oluşturuldu.", satirlar[1]);
            Assert.EndsWith(": Urun çıkart metodu çağırıldı.", satirlar[2]);
            Assert.EndsWith(": UrunYonetici nesnesi için Dispose metodu çalıştırıldı.", satirlar[3]);
            Assert.Equal("", satirlar[4]);
        }
        finally
        {
            Environment.CurrentDirectory = eski;
        }
    }
}
