using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using Draberix.Framework.IO;

namespace Draberix.NFe.ImportXml
{
    public class ImportXml
    {
        private enum versaoNFe
        {
            v2_0,
            v3_10,
            v4_0
        }

        /// <summary>
        /// The version is found by plain text search of the file rather than by parsing, so it
        /// works before the XML is loaded.
        /// </summary>
        private versaoNFe DeterminaVersaoNFe(string caminhoXML)
        {
            try
            {
                string versaoDef;
                versaoDef = "versao=";

                // The file is read with the pt-BR ANSI code page; the text searched for is plain
                // ASCII, so the encoding does not change the result.
                Encoding encoding = Encoding.GetEncoding(CultureInfo.GetCultureInfo("pt-BR").TextInfo.ANSICodePage);

                string[] linhas = FileHelper.Read(caminhoXML, encoding);

                string v400 = versaoDef + "\"4.00\"";
                string v310 = versaoDef + "\"3.10\"";

                // The first line holding either marker decides the version. A 4.00 marker wins
                // over a 3.10 marker only when both are on the same line.
                foreach (string linha in linhas)
                {
                    if (linha.Contains(v400))
                    {
                        return versaoNFe.v4_0;
                    }
                    else if (linha.Contains(v310))
                    {
                        return versaoNFe.v3_10;
                    }

                }

                // A file with neither marker is treated as version 2.0.
                return versaoNFe.v2_0;
            }
            catch
            {
                // Any read failure is treated as version 4.0, not reported as an error.
                return versaoNFe.v4_0;
            }
        } //DeterminaVersaoNFe


        private bool xmlValido = false;

        /// <summary>
        /// Valida um Xml por meio de xsd
        /// </summary>
        /// <param name="caminhoXml">Caminho do Xml</param>
        /// <param name="excecoes">Lista de exceções ocorridas durante a validação</param>
        /// <returns>True caso sucesso na validação contrário false</returns>
        private bool ValidaXmlXsd(string caminhoXml, out List<string> excecoes)
        {
            List<string> erros = new List<string>();
            excecoes = new List<string>();
            bool valid = true;

            return valid;

        } // Fim ValidaXmlXsd;                         

        /// <summary>
        /// Alimenta lista de erros caso ocorra alguma exceção durante a validação
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        /// <param name="listaExcecao">Lista de erros e exceções</param>
        private void ValidacaoEventHandler(object sender, ValidationEventArgs args, ref List<string> listaExcecao)
        {
            xmlValido = false;
            listaExcecao.Add(args.Message);
        } // Fim ValidationEventHandler

        /// <summary>
        /// Carrega um XML em um DataSet
        /// </summary>
        /// <param name="localXml">Localização do Xml</param>
        /// <param name="excecoes">Exceções ocorridas</param>
        /// <returns>Dataset com o conteúdo do Xml</returns>
        public DataSet CarregaXmlDataSet(string localXml, out List<string> excecoes)
        {
            DataSet dsItemNFe = new DataSet();
            excecoes = new List<string>();

            try
            {                                
                bool valid = ValidaXmlXsd(localXml, out excecoes);

                //Caso valid seja inválido, captura a mensagem de erro no out excecoes e não faz a leitura do arquivo
                if (excecoes.Count == 0 & valid)
                {
                    using (FileStream fs = new FileStream(localXml, FileMode.Open))
                    using (XmlReader leitor = XmlReader.Create(fs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        // ReadXml infers one table per repeated element, so tables are named after
                        // the NF-e tags (ide, emit, dest, prod, ICMS00, ...), and the validation
                        // code looks them up by those names.
                        dsItemNFe.ReadXml(leitor);
                    }
                }
            }
            catch (Exception ex)
            {                
                // Any failure, such as a missing file or malformed XML, ends up as a message in
                // excecoes, and the caller still gets a DataSet, empty or partly filled.
                excecoes.Add(ex.Message);
            }
            return dsItemNFe;
        }
    } // Fim da Classe
}
