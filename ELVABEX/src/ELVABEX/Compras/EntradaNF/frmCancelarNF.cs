/*
 * Lets the user pick a supplier and one of that supplier's open entry invoices (STATUS_NF = 'AB'),
 * then passes the invoice's internal IDENF to a cls_CancelarNF object for cancellation. That
 * object reports progress through the form's progress bar and status label. Each code can be typed
 * and resolved on Enter or on leaving the box, or chosen from a search dialog when the code is 0.
 * A filled description label is what marks a code as resolved. The form's Load must run before
 * confirming, because it creates the canceller.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Draberix.Dialog;

namespace ELVABEX.Compras.EntradaNF
{
	public partial class frmCancelarNF : Draberix.Models.mdlBaseEdit
	{
		private Draberix.Controls.kcmTextBox txtFornecedor;
		
		
		/// <summary>
		/// IDENF of the last open invoice resolved for the current supplier; 0 is treated as no
		/// invoice found.
		/// </summary>
		private int NotaSelecionada = 0;
		private System.Windows.Forms.Button btnPesqFornecedor;
		private System.Windows.Forms.Label lblFornecedor;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private Draberix.Controls.kcmTextBox txtCodNota;
		private System.Windows.Forms.Button btnPesqCodNota;
		private System.Windows.Forms.Label lblCodNota;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.ProgressBar pbPercent;
		/// <summary>
		/// Built in frmCancelarNF_Load with pbPercent and lblStatus, so ToConfirm depends on Load
		/// having already run.
		/// </summary>
		private cls_CancelarNF CancelarNF= null;
		
		

		
		
		
		public frmCancelarNF()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Valor true disables every input and both buttons while a cancellation runs. Background
		/// colors follow the new Enabled state, so disabled text boxes are shown in the Control
		/// color.
		/// </summary>
		private void DesabilitaControles(bool Valor)
		{
			txtFornecedor.Enabled = !Valor;
			btnPesqFornecedor.Enabled = !Valor;
			txtCodNota.Enabled = !Valor;
			btnPesqCodNota.Enabled = !Valor;
			
			this.btnCancelar.Enabled = !Valor;
			this.btnConfirmar.Enabled = !Valor;

			txtFornecedor.BackColor = (txtFornecedor.Enabled ? SystemColors.Window : SystemColors.Control);
			txtCodNota.BackColor = (txtCodNota.Enabled ? SystemColors.Window : SystemColors.Control);
		}
		
		private void EnterGenerico(object sender, System.EventArgs e)
		{
			((Draberix.Controls.kcmTextBox)sender).SelectAll();
		}
		
		/// <summary>
		/// With Cod 0 a search over active suppliers opens; closing it without confirming leaves
		/// Cod at 0, so nothing changes. A nonzero code fills the box and sets lblFornecedor to the
		/// name read back from the database.
		/// </summary>
		private void PesquisaFornecedor(int Cod)
		{
			if(Cod == 0)
			{
				Draberix.Forms.AdvancedQuery q = new Draberix.Forms.AdvancedQuery(Global.db,this.Name, "PesquisaFornecedor");
				q.Sql = "SELECT CODFORN, RAZAOSOCIAL, FANTASIA FROM CDFORNECEDOR";
				q.AditionalFilter = " INATIVO = 'N' " ;
				q.AddColumn("Código", "CODFORN", 60, System.Windows.Forms.HorizontalAlignment.Right);
				q.AddColumn("Razão Social", "RAZAOSOCIAL", 443);
				q.AddColumn("Fantasia", "FANTASIA", 300);

				if(q.Confirmed())
				{ Cod = q.ID.ToInt();}

			}
			if(Cod != 0)
			{
				txtFornecedor.AsInt = Cod;
				lblFornecedor.Text = Global.db.SQL("SELECT RAZAOSOCIAL FROM CDFORNECEDOR WHERE CODFORN = " + Cod.ToString() + " AND INATIVO = 'N' ").ToString();
			}
		}
		
		/// <summary>
		/// Works only once a supplier is set, and finds only that supplier's open invoices.
		/// lblCodNota is written only when the IDENF lookup is nonzero, so a failed lookup leaves
		/// the label empty for txtCodNota_Leave to catch.
		/// </summary>
		private void PesquisaNota(int cod)
		{
			if(txtFornecedor.AsInt != 0)
			{
				if(cod == 0)
				{
					Draberix.Forms.AdvancedQuery q = new Draberix.Forms.AdvancedQuery(Global.db,this.Name, "PesquisaNota");
					q.Sql = "SELECT CODNOTA, DTEMISSAO, TOTNOTA FROM NFENTRADA ";
					q.AditionalFilter = " CODFORN = " + txtFornecedor.AsInt.ToString() + " AND STATUS_NF = 'AB'";
					q.AddColumn("Cód. Nota", "CODNOTA", 60, System.Windows.Forms.HorizontalAlignment.Right);
					q.AddColumn("Data Emissão", "DTEMISSAO", 80);
					q.AddColumn("Tot. Nota", "TOTNOTA", 80, System.Windows.Forms.HorizontalAlignment.Right, "#,##0.00");

					if(q.Confirmed())
					{ cod = q.ID.ToInt();}
				}
				if(cod != 0)
				{
					NotaSelecionada = Global.db.SQL("SELECT IDENF FROM NFENTRADA WHERE CODFORN = " + txtFornecedor.AsInt.ToString() + " AND CODNOTA = " + cod.ToString().Trim() + " AND STATUS_NF = 'AB'").ToInt();
					if(NotaSelecionada != 0)
					{
						txtCodNota.AsInt = cod;
						lblCodNota.Text = "Código interno utilizado pelo cancelamento: "+ NotaSelecionada.ToString();
					}
				}
			}else
			{
				Draberix.Dialog.Msg.Warning("Escolha primeiro um fornecedor antes pesquisar a nota fiscal");
			}
		}
		
		private void LimpaControles()
		{
			txtFornecedor.Clear();
			txtCodNota.Clear();
			
			lblFornecedor.Text = "";
			lblCodNota.Text = "";
			lblStatus.Text="";
			pbPercent.Value = 0;
			
		}
		
	
		private void btnPesqFornecedor_Click(object sender, System.EventArgs e)
		{
			this.PesquisaFornecedor(0);
			txtCodNota.Select();
		}
		
		private void btnPesqCodNota_Click(object sender, System.EventArgs e)
		{
			PesquisaNota(0);
			this.btnConfirmar.Select();
		}
		
		/// <summary>
		/// Any edit clears the label, so the code counts as unresolved until a lookup fills the
		/// label again.
		/// </summary>
		private void txtFornecedor_TextChanged(object sender, System.EventArgs e)
		{
			lblFornecedor.Text = "";
		}

		private void txtCodNota_TextChanged(object sender, System.EventArgs e)
		{
			lblCodNota.Text = "";
		}

		private void txtFornecedor_Leave(object sender, System.EventArgs e)
		{
			if (txtFornecedor.AsInt != 0)
				PesquisaFornecedor(txtFornecedor.AsInt);

			// A nonzero code whose lookup left the label empty is cleared, refocused and reported
			// as not found.
			if (lblFornecedor.Text == "" && txtFornecedor.AsInt != 0)
			{
				txtFornecedor.Clear();
				txtFornecedor.Select();
				Draberix.Dialog.Msg.Warning("Fornecedor inexistente!");
			}
		}

		private void txtCodNota_Leave(object sender, System.EventArgs e)
		{
			if (txtCodNota.AsInt != 0)
				this.PesquisaNota(txtCodNota.AsInt);

			if (lblCodNota.Text == "" && txtCodNota.AsInt != 0)
			{
				txtCodNota.Clear();
				txtCodNota.Select();
				Draberix.Dialog.Msg.Warning("Nota fiscal inexistente para este fornecedor!");
			}
		}

		/// <summary>
		/// Enter is marked handled and triggers the lookup. Focus moves on to the invoice box only
		/// when the text is not empty.
		/// </summary>
		private void txtFornecedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				PesquisaFornecedor(txtFornecedor.AsInt);
				if (txtFornecedor.Text != "")
				{
					txtCodNota.Select();
				}
			}
		}

		private void txtCodNota_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				PesquisaNota(txtCodNota.AsInt);
				if (txtCodNota.Text != "")
				{
					btnConfirmar.Select();
				}
			}
		}

		/// <summary>
		/// Does nothing unless both codes are nonzero. Controls are re-enabled in finally even if
		/// CancelarNF throws. Clearing the form and refocusing the supplier box happen only when
		/// the cancellation returns normally.
		/// </summary>
		public override void ToConfirm()
		{
			if (txtFornecedor.AsInt != 0 && txtCodNota.AsInt != 0)
			{
				this.NotaSelecionada = Global.db.SQL("SELECT IDENF FROM NFENTRADA WHERE CODFORN = " + txtFornecedor.AsInt.ToString() + " AND CODNOTA = " + txtCodNota.AsInt.ToString() + " AND STATUS_NF = 'AB'").ToInt();
				if (this.NotaSelecionada == 0)
				{
					Draberix.Dialog.Msg.Warning("Nota fiscal inexistente para este fornecedor!");
					return;
				}
				try
				{
					this.DesabilitaControles(true);
					// NotaSelecionada was resolved again above from the supplier and code on
					// screen, so it matches what is displayed.
					CancelarNF.IDEnf = this.NotaSelecionada;
					CancelarNF.CancelarNF();
				}
				finally
				{
					this.DesabilitaControles(false);
				}
				LimpaControles();
				this.txtFornecedor.Select();
				
			}
		}
		
		private void frmCancelarNF_Load(object sender, System.EventArgs e)
		{
			CancelarNF = new cls_CancelarNF(this.pbPercent, this.lblStatus);
			LimpaControles();
			txtFornecedor.Select();
		}

		private void frmCancelarNF_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closing goes ahead only when the user confirms; otherwise e.Cancel keeps the form
			// open.
			e.Cancel=!Msg.Question("Confirma sair do cancelamento de notas fiscais?");
		}
	}
}
