




/// <summary>
/// Plain holder of text fields, the decimals estoatu, estonew and diferenca, and an editado flag;
/// nothing here computes diferenca.
/// </summary>
public class prodAtribuicaoEstoque
{
    public string codBarra { get; set; }
    public string descricao { get; set; }
    public string unidade { get; set; }
    public decimal estoatu { get; set; }
    public decimal estonew { get; set; }
    public decimal diferenca { get; set; }
    public string codProd { get; set; }


    public bool editado { get; set; }
}
