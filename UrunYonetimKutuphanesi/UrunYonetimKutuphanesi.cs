/*
 * Logs the lifetime of a WCF service instance by timestamping its creation, each operation call
 * and its disposal into a buffer, then appending that buffer to Izleyici.txt on disposal. The
 * contract requires a session that SepeteUrunEkle opens and SiparisVer ends, while PerCall gives
 * each call a fresh instance, so every call writes its own block.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;

namespace UrunYonetimKutuphanesi
{
    [ServiceContract(
        Name="UrunYonetimServisi",
        Namespace="http://www.shopservice.example/UrunYonetimServisi",
        SessionMode=SessionMode.Required)]
    public interface IUrunYonetici
    {
        /// <summary>
        /// Only this operation may be the first call in a session.
        /// </summary>
        [OperationContract(IsInitiating=true)]
        void SepeteUrunEkle(string urunId);

        [OperationContract(IsInitiating = false)]
        void SepettenUrunCikar(string urunId);

        /// <summary>
        /// The session ends after this call, so later calls on that channel fail.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = true)]
        void SiparisVer();
    }

    /// <summary>
    /// WCF disposes each per-call instance after its call, which triggers the file write.
    /// </summary>
    [ServiceBehavior(
        InstanceContextMode=InstanceContextMode.PerCall)]
    public class UrunYonetici : IUrunYonetici, IDisposable
    {
        FileStream fStr;
        StreamWriter writer;
        StringBuilder builder;

        public UrunYonetici()
        {
            Thread.Sleep(500);
            builder = new StringBuilder();
            builder.AppendLine(DateTime.Now.ToLongTimeString() + ": UrunYonetici nesnesi oluşturuldu.");
        }

        public void SepeteUrunEkle(string urunId)
        {
            Thread.Sleep(500);
            builder.AppendLine(DateTime.Now.ToLongTimeString() + ": Urun ekle metodu çağırıldı.");
        }

        public void SepettenUrunCikar(string urunId)
        {
            Thread.Sleep(500);
            builder.AppendLine(DateTime.Now.ToLongTimeString() + ": Urun çıkart metodu çağırıldı.");
        }

        public void SiparisVer()
        {
            Thread.Sleep(500);
            builder.AppendLine(DateTime.Now.ToLongTimeString() + ": Sipariş ver metodu çağırıldı.");
        }

        public void Dispose()
        {
            Thread.Sleep(500);
            builder.AppendLine(DateTime.Now.ToLongTimeString() + ": UrunYonetici nesnesi için Dispose metodu çalıştırıldı.");
            builder.AppendLine("");
            // Append creates the file if absent; the blank line separates blocks.
            fStr=new FileStream("Izleyici.txt",FileMode.Append,FileAccess.Write);
            writer = new StreamWriter(fStr);
            writer.Write(builder.ToString());
            // Closing the writer flushes its buffered text before the stream closes.
            writer.Close();
            fStr.Close();
        }
    }
}
