/*
 * Hosts UrunYonetici until a line is read from the console. Under Mono it first adds the
 * dispose-after-call behavior.
 */
using System;
using System.ServiceModel;
using UrunYonetimKutuphanesi;

namespace HostApp
{
    class Program
    {
        static void Main(string[] args)
        {
            ServiceHost host = new ServiceHost(typeof(UrunYonetici));
            // Mono's dispatcher never disposes PerCall instances, the .NET Framework's does.
            if (Type.GetType("Mono.Runtime") != null)
                host.Description.Behaviors.Add(new CagridanSonraDispose());
            // The behavior must be added before Open, because dispatch behaviors are applied while
            // the host opens.
            host.Open();

            Console.WriteLine("UrunYonetimServisi çalışıyor, kapatmak için bir tuşa basın");
            Console.ReadLine();

            host.Close();
        }
    }
}
