using Draberix.Solus;

namespace ELVABEX.Cadastro
{
    /// <summary>Edit form of one genre (CDGENEROS); its ID is the CODGENERO.</summary>
    public class mdfCadGenero : mdfCadastroSimples
    {
        public mdfCadGenero() : base("CDGENEROS", "CODGENERO", false)
        {
            Text = "Cadastro de gêneros";
            AddCampo("DESCRICAO", "Descrição", Tipo.Texto, 30, true);
            AddCampo("IMAGEM", "Imagem", Tipo.Texto, 100, false).Width = 300;
            AddCampo("INATIVO", "Inativo", Tipo.Marca, 1, false);
        }
    }
}
