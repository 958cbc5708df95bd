namespace CymeZa.Common.PaymentGateway
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
  public delegate void RequestStandAloneCreditCompletedEventHandler(

      object sender,
      RequestStandAloneCreditCompletedEventArgs e);
}
