




/// <summary>
/// Plain holder of a bar code, a description, six decimal price and margin values, two codes and an
/// editado flag; the class computes nothing from them.
/// </summary>
public class prodListaPreco
{

    public string codBarra {get; set;}
    public string descricao {get; set;}
    public decimal precoVenda { get; set; }
    public decimal precoCusto {get; set; }
    public decimal precoEntrada { get; set; }
    public decimal precoMed { get; set; }
    public decimal margBruta { get; set; }
    public decimal margParam { get; set; }
    public string codFabricante { get; set; }
    public string codProd { get; set; }



    public bool editado { get; set; }
}
