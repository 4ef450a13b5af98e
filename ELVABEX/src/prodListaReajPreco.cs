




/// <summary>
/// Pairs each of six decimal values with an _Anterior counterpart for one bar code and codProd, so
/// earlier and current values sit side by side; nothing here fills or compares them.
/// </summary>
public class prodListaReajPreco
{
    public string codBarra { get; set; }
    
    
    public decimal precoVenda_Anterior { get; set; }
    public decimal precoVenda { get; set; }

    
    public decimal precoCusto_Anterior { get; set; }
    public decimal precoCusto { get; set; }

    
    public decimal precoMedio_Anterior { get; set; }
    public decimal precoMedio { get; set; }

    
    public decimal precoEntrada_Anterior { get; set; }
    public decimal precoEntrada { get; set; }
      

    
    public decimal percMargemBruta_Anterior { get; set; }
    public decimal percMargemBruta { get; set; }

    
    public decimal percMargemParam_Anterior { get; set; }
    public decimal percMargemParam { get; set; }


    

    public string codProd { get; set; }

}
