/*
 * Starts the Windows Forms application. It registers a logger for UI-thread exceptions, and stops
 * when OneInstnace reports another running process. Otherwise it shows the login splash, connects
 * the database from the command-line arguments, checks system prerequisites, authenticates, checks
 * the release, connects reports and runs frmPrincipal. Each failed check ends in Application.Exit
 * without reaching the main form.
 */
using System; 
using System.IO; 
using System.Windows.Forms; 
using System.Security.Principal; 
using Draberix.Dialog; 
using Draberix.Report; 
using Draberix.Solus; 
using Draberix.Solus.bsLoginSolus; 
using Draberix.Security;

namespace ELVABEX
{
    class Program
    {
        /// <summary>
        /// Logs the exception under the text "Incompatibilidade interna". If saving fails, the
        /// failure itself is logged instead and the original exception is dropped.
        /// </summary>
        static void Excecoes(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            try
            {
                Global.le.Save("Incompatibilidade interna", e.Exception);
            }
            catch (Exception ex)
            {
                Global.le.Save(ex);
            }
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Registered before any form is created, so exceptions from the login screen's message
            // handling are covered too.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Excecoes);

            if (OneInstnace.RunningInstance() == null)
            {
                Draberix.Help.WebHelp.Path = "Solus";
                bool Logou = false;

                // Iniciando processo de login
                Draberix.Solus.mdlLoginSolus mdlLogin = new mdlLoginSolus();
                mdlLogin.Icon = Properties.Resources.ELVABEX;
                AssemblyInfo ass = new AssemblyInfo();
                mdlLogin.Exibir(7, ass.Title, "Versão " + ass.Version, ass.Product, Properties.Resources.SplashELVABEX, true);
                mdlLogin.AddProgress("Conectando banco de dados...");

                // Conectar banco de dados
                Global.ConectarDb(args);

                // Later steps test this flag instead of querying the connection status again.
                bool connected = Global.db.Status == Draberix.Database.enmDatabaseStatus.Open;
                try
                {
                    if (connected)
                    {
                        mdlLogin.AddProgress("Verificando Pré-Requisitos do Sistema...");
                        // A failed prerequisite check leaves Main at once, before any login.
                        if (!SolusApplication.VerificarPreRequisitoSistema(Global.db))
                        {
                            Application.Exit();
                            return;
                        }

                        mdlLogin.atribuiDB(Global.db);
                        // The company name shown on the login screen is read from the store with
                        // CODLOJA 1.
                        string razaoSocial = Convert.ToString(Global.db.SQL("SELECT RAZAOSOCIAL FROM EMPRESA WHERE CODLOJA = 1"));
                        mdlLogin.Empresa(razaoSocial);

                        Draberix.Solus.bsLoginSolus.Login Login = new Draberix.Solus.bsLoginSolus.Login(Global.db, Global.dbu);
                        if (Login.Logar(mdlLogin))
                        {
                            // The logged-in store code is stored in two places, Global and Sls,
                            // which must be kept in step.
                            Global.codEmpresa = Login.Loja.Codigo;
                            Draberix.Solus.Sls.codEmpresa = Login.Loja.Codigo;
                            mdlLogin.AddProgress("Login autenticado !");
                            Logou = true;
                        }
                        else
                        {
                            // Application.Exit does not leave Main; control goes on to the checks
                            // below, which reach Exit again because Logou is still false.
                            Application.Exit();
                        }
                    }
                    else
                    {
                        Msg.Warning("Não foi possível conectar o banco de dados!");
                        Application.Exit();
                    }
                }
                finally
                {
                    
                }

                if (connected)
                {
                    if (Logou)
                    {
                        mdlLogin.AddProgress("Verificando licença...");
                        bool FirstRelease = ReleaseVersion.Release(Global.db);

                        if (FirstRelease)
                        {
                            mdlLogin.AddProgress("Carregando relatórios...");
                            // Reports connect only when Draberix.Report.dll is found in the
                            // current working directory, which may differ from the executable's
                            // folder.
                            string strCurPath = Directory.GetCurrentDirectory() + "\\Draberix.Report.dll";
                            if (File.Exists(strCurPath))
                                Draberix.Report.Reports.Conectar(Global.db);

                            string razaoSocial = Convert.ToString(Global.db.SQL("SELECT RAZAOSOCIAL FROM EMPRESA WHERE CODLOJA = 1"));
                            string cnpj = Convert.ToString(Global.db.SQL("SELECT CNPJ FROM EMPRESA WHERE CODLOJA = 1"));

                            mdlLogin.AddProgress("Carregando ELVABEX...");
                            // The splash is hidden just before the main form's message loop
                            // starts.
                            mdlLogin.Esconder();

                            // Carregar formulário principal
                            Application.Run(new frmPrincipal());
                        }
                        else
                        {
                            Application.Exit();
                        }
                    }
                    else
                    {
                        Application.Exit();
                    }
                }
                else
                {
                    Application.Exit();
                }
            }
            else
            {
                Application.Exit();
            }
        }
    }
}
