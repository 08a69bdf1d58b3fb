[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class UrunYonetimServisiClient : System.ServiceModel.ClientBase<UrunYonetimServisi>, UrunYonetimServisi {
    public UrunYonetimServisiClient() {
    }
    
    public UrunYonetimServisiClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public UrunYonetimServisiClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public UrunYonetimServisiClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public UrunYonetimServisiClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public void SepeteUrunEkle(string urunId) {
        base.Channel.SepeteUrunEkle(urunId);
    }
    
    public void SepettenUrunCikar(string urunId) {
        base.Channel.SepettenUrunCikar(urunId);
    }
    
    public void SiparisVer() {
        base.Channel.SiparisVer();
    }
}

[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.shopservice.example/UrunYonetimServisi", ConfigurationName="UrunYonetimServisi")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public interface UrunYonetimServisi {
    [System.ServiceModel.OperationContractAttribute(Action="http://www.shopservice.example/UrunYonetimServisi/UrunYonetimServisi/SepeteUrunEkle", ReplyAction="http://www.shopservice.example/UrunYonetimServisi/UrunYonetimServisi/SepeteUrunEkleResponse")]
    void SepeteUrunEkle(string urunId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.shopservice.example/UrunYonetimServisi/UrunYonetimServisi/SepettenUrunCikar", ReplyAction="http://www.shopservice.example/UrunYonetimServisi/UrunYonetimServisi/SepettenUrunCikarResponse")]
    void SepettenUrunCikar(string urunId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.shopservice.example/UrunYonetimServisi/UrunYonetimServisi/SiparisVer", ReplyAction="http://www.shopservice.example/UrunYonetimServisi/UrunYonetimServisi/SiparisVerResponse")]
    void SiparisVer();
}
