namespace Draberix.NFe2
{
    /// <summary>NF-e rules used when an invoice is entered.</summary>
    public class EnviaNFe
    {
        /// <summary>
        /// Check digit of an NF-e access key (its 44th digit) from the first 43 digits: modulus 11,
        /// weights 2 to 9 repeated from the rightmost digit; a remainder of 0 or 1 gives 0, any
        /// other remainder r gives 11 - r.
        /// </summary>
        public string getDigitoVerificChaveAcesso(string aChave43)
        {
            int soma = 0, peso = 2;
            for (int i = aChave43.Length - 1; i >= 0; i--)
            {
                soma += (aChave43[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int resto = soma % 11;
            return (resto < 2 ? 0 : 11 - resto).ToString();
        }
    }
}
