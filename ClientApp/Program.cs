/*
 * Drives the cart service client: adds products "1000" and "1004", removes "1000", places the
 * order, then waits for Enter before exiting.
 */
using System;

namespace ClientApp
{
    class Program
    {
        static void Main(string[] args)
        {
            // The binding and address are read from the endpoint configuration entry with this
            // name, not set in code.
            UrunYonetimServisiClient client = new UrunYonetimServisiClient("DefaultBinding_UrunYonetimServisi_UrunYonetimServisi");

            client.SepeteUrunEkle("1000");
            client.SepeteUrunEkle("1004");
            client.SepettenUrunCikar("1000");

            client.SiparisVer();

            Console.WriteLine("Uygulamadan Çıkmak için Bir Tuşa Basın");
            Console.ReadLine();
        }
    }
}
