/*
 * Maps printer descriptions to enmImpDual values and back, and builds the matching DLL_NF driver
 * object. A caller passes either a description string or an enum value to CarregarImpressoraNF,
 * which resolves strings through getImpressora and then stores a new driver in the public IT_NF
 * field. Several enum values share one driver class. getNomeImpressora runs the mapping the other
 * way, so passing a string through both directions yields its canonical description.
 */
using System;
using ZENNETOR;

namespace IT_OBJNF
{
	public class IT_OBJNF
	{
		/// <summary>
		/// Holds the driver built by the most recent successful CarregarImpressoraNF call. Callers
		/// read it after that method returns true; a call that matches no case leaves the previous
		/// value in place.
		/// </summary>
		public DLL_NF IT_NF;
		#region Descricao_enuImpressora
		/// <summary>
		/// These descriptions are the case labels of both switches below, so each must be a
		/// distinct compile-time constant. They are all upper case because getImpressora
		/// upper-cases its input before comparing; a description with lower-case letters could
		/// never be matched by a string.
		/// </summary>
		const string Descricao_enmImpDual_NULL = "NULO";
		const string Descricao_enmImpDual_IT_BMNF = "BEMATECH";
		const string Descricao_enmImpDual_IT_DBDNF = "DIEBOLD";
		const string Descricao_enmImpDual_IT_DRNF = "DARUMA";
		const string Descricao_enmImpDual_IT_DR7NF = "DARUMA 700";
		const string Descricao_enmImpDual_IT_DR7NFESCPOS = "DARUMA 700 ESC POS";
		const string Descricao_enmImpDual_IT_DR8NF = "DARUMA 800";
		const string Descricao_enmImpDual_IT_DMPNF = "DIMEP";
		const string Descricao_enmImpDual_IT_EPNF = "EPSON EP";
		const string Descricao_enmImpDual_IT_EPT20NF = "EPSON TM-T20";
		const string Descricao_enmImpDual_IT_EPT88IVNF = "EPSON TM-T88IV";
		const string Descricao_enmImpDual_IT_EPT88VNF = "EPSON TM-T88V";
		const string Descricao_enmImpDual_IT_MCNF = "MECAF";
		const string Descricao_enmImpDual_IT_DGMFDNF = "DATAREGIS";
		const string Descricao_enmImpDual_IT_ELWIND = "ELGIN WIND";
		const string Descricao_enmImpDual_IT_LXNF = "EPSON LX";
		const string Descricao_enmImpDual_SM_IMPRESSORA = "SIMULADOR";
		const string Descricao_enmImpDual_IT_BM100NF = "BEMATECH MP100";
		const string Descricao_enmImpDual_IT_BM2100NF = "BEMATECH MP2100";
		const string Descricao_enmImpDual_IT_BM2500NF = "BEMATECH MP2500";
		const string Descricao_enmImpDual_IT_BM4000NF = "BEMATECH MP4000";
		const string Descricao_enmImpDual_IT_BM4200NF = "BEMATECH MP4200";
		const string Descricao_enmImpDual_IT_DSNF = "DASCOM";
		const string Descricao_enmImpDual_IT_ELVOXNF = "ELGIN VOX";
		const string Descricao_enmImpDual_IT_ELVOXPNF = "ELGIN VOX+";
		const string Descricao_enmImpDual_IT_ELI7NF = "ELGIN I7";
		const string Descricao_enmImpDual_IT_ELI9NF = "ELGIN I9";
		const string Descricao_enmImpDual_IT_HPRTNF = "HPRT";
		const string Descricao_enmImpDual_IT_SWNF = "SWEDA";
		const string Descricao_enmImpDual_IT_PRTNF = "PERTO";
		const string Descricao_enmImpDual_IT_TP650 = "TANCA TP650";
		const string Descricao_enmImpDual_IT_TP825 = "TANCA TP825";
		const string Descricao_enmImpDual_IT_ESCPOS = "ESC/POS";
		#endregion
		/// <summary>
		/// Example: "bematech mp4200" becomes IT_BM4200NF in getImpressora and then loads
		/// IT_BMNF_4200. Any text that getImpressora cannot resolve becomes IT_NULL, which has no
		/// case below, so the result is false.
		/// </summary>
		public bool CarregarImpressoraNF(string impressora)
		{
			enmImpDual impDual = getImpressora(impressora);

			return CarregarImpressoraNF(impDual);
		}

		/// <summary>
		/// Returns true only when a driver object was assigned to IT_NF. Enum values without a case
		/// fall through the switch and return false. These are IT_NULL, IT_DR7NFESCPOS, IT_DR8NF,
		/// IT_ELI7NF and IT_TP825. In that case IT_NF keeps whatever it held before.
		/// </summary>
		public bool CarregarImpressoraNF(enmImpDual Impressora)
		{
			bool flag = false;
			switch (Impressora)
			{
				case enmImpDual.SM_IMPRESSORA:
					IT_NF = new SM_IMPRESSORA_NF.SM_IMPRESSORA_NF();
					flag = true;
					break;
				case enmImpDual.IT_BMNF:
					IT_NF = new IT_BMNF.IT_BMNF();
					flag = true;
					break;
				case enmImpDual.IT_DBDNF:
					IT_NF = new IT_DBDNF.IT_DBDNF();
					flag = true;
					break;
				case enmImpDual.IT_DRNF:
					IT_NF = new IT_DRNF.IT_DRNF();
					flag = true;
					break;
				case enmImpDual.IT_DR7NF:
					IT_NF = new IT_DR7NF.IT_DR7NF();
					flag = true;
					break;
				 
				case enmImpDual.IT_DMPNF:
					IT_NF = new IT_DMP_NF.IT_DMP_NF();
					flag = true;
					break;
				case enmImpDual.IT_EPNF:
					IT_NF = new IT_EPNF.IT_EPNF();
					flag = true;
					break;
				// The TM-T20, TM-T88IV, TM-T88V and DASCOM values all reuse the IT_EPNF driver, so
				// only the name reported by getNomeImpressora tells them apart.
				case enmImpDual.IT_EPT20NF:
					IT_NF = new IT_EPNF.IT_EPNF();
					flag = true;
					break;
				case enmImpDual.IT_EPT88IVNF:
					IT_NF = new IT_EPNF.IT_EPNF();
					flag = true;
					break;
				case enmImpDual.IT_EPT88VNF:
					IT_NF = new IT_EPNF.IT_EPNF();
					flag = true;
					break;
				case enmImpDual.IT_ESCPOS:
					IT_NF = new IT_ESCPOS.IT_ESCPOS_Generica();
					flag = true;
					break;
				case enmImpDual.IT_MCNF:
					IT_NF = new IT_MCNF.IT_MCNF();
					flag = true;
					break;
				case enmImpDual.IT_DGMFDNF:
					IT_NF = new IT_DGMFDNF.IT_DGMFDNF();
					flag = true;
					break;
				case enmImpDual.IT_ELWIND:
					IT_NF = new IT_ELWIND.IT_ELWIND();
					flag = true;
					break;
				case enmImpDual.IT_LXNF:
					IT_NF = new IT_LXNF.IT_LXNF();
					flag = true;
					break;
				// The MP100, MP2100, MP2500 and MP4000 values share IT_BMNF with plain BEMATECH.
				// MP4200 is the only Bematech value that gets its own class.
				case enmImpDual.IT_BM100NF:
					IT_NF = new IT_BMNF.IT_BMNF();
					flag = true;
					break;
				case enmImpDual.IT_BM2100NF:
					IT_NF = new IT_BMNF.IT_BMNF();
					flag = true;
					break;
				case enmImpDual.IT_BM2500NF:
					IT_NF = new IT_BMNF.IT_BMNF();
					flag = true;
					break;
				case enmImpDual.IT_BM4000NF:
					IT_NF = new IT_BMNF.IT_BMNF();
					flag = true;
					break;
				case enmImpDual.IT_BM4200NF:
					IT_NF = new IT_BMNF_4200.IT_BMNF_4200();
					flag = true;
					break;
				case enmImpDual.IT_DSNF:
					IT_NF = new IT_EPNF.IT_EPNF();
					flag = true;
					break;
				case enmImpDual.IT_ELVOXNF:
					// ELGIN VOX and ELGIN VOX+ build the same class, which is told apart only by
					// this constructor flag: false here and true for the VOX+ case.
					IT_NF = new IT_ELVOXNF.IT_ELVOXNF(false);
					flag = true;
					break;
				case enmImpDual.IT_ELVOXPNF:
					IT_NF = new IT_ELVOXNF.IT_ELVOXNF(true);
					flag = true;
					break;
				case enmImpDual.IT_ELI9NF:
					IT_NF = new IT_ELI9NF.IT_ELI9NF();
					flag = true;
					break;
				// Unlike the unmatched values, this case clears IT_NF to null as well as returning
				// false. Any caller that ignores the return value will then find no driver.
				case enmImpDual.IT_HPRTNF:
					IT_NF = null;
					flag = false;
					break;
				case enmImpDual.IT_SWNF:
					IT_NF = new IT_SWNF.IT_SWNF();
					flag = true;
					break;
				case enmImpDual.IT_PRTNF:
					IT_NF = new IT_PRTNF.IT_PRTNF();
					flag = true;
					break;
				case enmImpDual.IT_TP650:
					IT_NF = new IT_ESCPOS.IT_ESCPOS_Generica();
					flag = true;
					break;

			}
			return flag;
		}

		/// <summary>
		/// Resolves a description to an enum value and never throws, because any exception maps to
		/// IT_NULL. A null argument fails at ToUpper and also yields IT_NULL.
		/// </summary>
		public enmImpDual getImpressora(string impressora)
		{
			try
			{
				// Upper-casing makes the description match case-insensitive. For example, "Elgin
				// Vox+" matches ELGIN VOX+ and returns IT_ELVOXPNF.
				switch (impressora.ToUpper())
				{
					case Descricao_enmImpDual_NULL:
						return enmImpDual.IT_NULL;

					case Descricao_enmImpDual_IT_BMNF:
						return enmImpDual.IT_BMNF;

					case Descricao_enmImpDual_IT_DBDNF:
						return enmImpDual.IT_DBDNF;

					case Descricao_enmImpDual_IT_DRNF:
						return enmImpDual.IT_DRNF;

					case Descricao_enmImpDual_IT_DR7NF:
						return enmImpDual.IT_DR7NF;

					case Descricao_enmImpDual_IT_DR7NFESCPOS:
						return enmImpDual.IT_DR7NFESCPOS;

					case Descricao_enmImpDual_IT_DMPNF:
						return enmImpDual.IT_DMPNF;

					case Descricao_enmImpDual_IT_EPNF:
						return enmImpDual.IT_EPNF;

					case Descricao_enmImpDual_IT_EPT88IVNF:
						return enmImpDual.IT_EPT88IVNF;

					case Descricao_enmImpDual_IT_EPT88VNF:
						return enmImpDual.IT_EPT88VNF;

					case Descricao_enmImpDual_IT_EPT20NF:
						return enmImpDual.IT_EPT20NF;

					case Descricao_enmImpDual_IT_MCNF:
						return enmImpDual.IT_MCNF;

					case Descricao_enmImpDual_IT_DGMFDNF:
						return enmImpDual.IT_DGMFDNF;

					case Descricao_enmImpDual_IT_ELWIND:
						return enmImpDual.IT_ELWIND;

					case Descricao_enmImpDual_IT_LXNF:
						return enmImpDual.IT_LXNF;

					case Descricao_enmImpDual_SM_IMPRESSORA:
						return enmImpDual.SM_IMPRESSORA;

					case Descricao_enmImpDual_IT_SWNF:
						return enmImpDual.IT_SWNF;

					case Descricao_enmImpDual_IT_ELVOXNF:
						return enmImpDual.IT_ELVOXNF;

					case Descricao_enmImpDual_IT_ELVOXPNF:
						return enmImpDual.IT_ELVOXPNF;

					case Descricao_enmImpDual_IT_ELI7NF:
						return enmImpDual.IT_ELI7NF;

					case Descricao_enmImpDual_IT_ELI9NF:
						return enmImpDual.IT_ELI9NF;

					case Descricao_enmImpDual_IT_BM100NF:
						return enmImpDual.IT_BM100NF;

					case Descricao_enmImpDual_IT_BM2100NF:
						return enmImpDual.IT_BM2100NF;

					case Descricao_enmImpDual_IT_BM2500NF:
						return enmImpDual.IT_BM2500NF;

					case Descricao_enmImpDual_IT_BM4000NF:
						return enmImpDual.IT_BM4000NF;

					case Descricao_enmImpDual_IT_BM4200NF:
						return enmImpDual.IT_BM4200NF;		

					case Descricao_enmImpDual_IT_DSNF:
						return enmImpDual.IT_DSNF;

					case Descricao_enmImpDual_IT_PRTNF:
						return enmImpDual.IT_PRTNF;

					case Descricao_enmImpDual_IT_ESCPOS:
						return enmImpDual.IT_ESCPOS;

					case Descricao_enmImpDual_IT_DR8NF:
						return enmImpDual.IT_DR8NF;

					case Descricao_enmImpDual_IT_HPRTNF:
						return enmImpDual.IT_HPRTNF;

					case Descricao_enmImpDual_IT_TP650:
						return enmImpDual.IT_TP650;

					case Descricao_enmImpDual_IT_TP825:
						return enmImpDual.IT_TP825;

					// Text that is not a description is tried as an enum member name. The original
					// casing is used here, so Enum.Parse is case-sensitive: "IT_SWNF" resolves,
					// while "it_swnf" throws and becomes IT_NULL. Enum.Parse also accepts a
					// numeric string such as "3" and returns that underlying value, whether or not
					// a member defines it.
					default:
						enmImpDual impDual = enmImpDual.IT_NULL;
						impDual = (enmImpDual)Enum.Parse(typeof(enmImpDual), impressora);

						return impDual;
				}
			}
			catch
			{
				return enmImpDual.IT_NULL;
			}

		}

		/// <summary>
		/// Normalises free text to its canonical description. For example, "epson lx" gives
		/// IT_LXNF, which gives "EPSON LX". Unrecognised text gives IT_NULL and so returns "NULO"
		/// rather than an empty string.
		/// </summary>
		public string getNomeImpressora(string impressora)
		{
			enmImpDual impDual = getImpressora(impressora);

			return getNomeImpressora(impDual);
		}

		/// <summary>
		/// Returns the description constant for a value. A value with no case here returns an empty
		/// string, which can happen for an integer cast to enmImpDual. "NULO" is returned only for
		/// IT_NULL.
		/// </summary>
		public string getNomeImpressora(enmImpDual Impressora)
		{
			try
			{
				switch (Impressora)
				{
					case enmImpDual.IT_NULL:
						return Descricao_enmImpDual_NULL;

					case enmImpDual.IT_BMNF:
						return Descricao_enmImpDual_IT_BMNF;

					case enmImpDual.IT_DBDNF:
						return Descricao_enmImpDual_IT_DBDNF;

					case enmImpDual.IT_DRNF:
						return Descricao_enmImpDual_IT_DRNF;

					case enmImpDual.IT_DR7NF:
						return Descricao_enmImpDual_IT_DR7NF;

					case enmImpDual.IT_DR7NFESCPOS:
						return Descricao_enmImpDual_IT_DR7NFESCPOS;

					case enmImpDual.IT_DMPNF:
						return Descricao_enmImpDual_IT_DMPNF;

					case enmImpDual.IT_EPNF:
						return Descricao_enmImpDual_IT_EPNF;

					case enmImpDual.IT_EPT20NF:
						return Descricao_enmImpDual_IT_EPT20NF;

					case enmImpDual.IT_EPT88IVNF:
						return Descricao_enmImpDual_IT_EPT88IVNF;

					case enmImpDual.IT_EPT88VNF:
						return Descricao_enmImpDual_IT_EPT88VNF;

					case enmImpDual.IT_MCNF:
						return Descricao_enmImpDual_IT_MCNF;

					case enmImpDual.IT_DGMFDNF:
						return Descricao_enmImpDual_IT_DGMFDNF;

					case enmImpDual.IT_ELWIND:
						return Descricao_enmImpDual_IT_ELWIND;

					case enmImpDual.IT_LXNF:
						return Descricao_enmImpDual_IT_LXNF;

					case enmImpDual.SM_IMPRESSORA:
						return Descricao_enmImpDual_SM_IMPRESSORA;

					case enmImpDual.IT_ESCPOS:
						return Descricao_enmImpDual_IT_ESCPOS;

					case enmImpDual.IT_DR8NF:
						return Descricao_enmImpDual_IT_DR8NF;

					case enmImpDual.IT_BM100NF:
						return Descricao_enmImpDual_IT_BM100NF;

					case enmImpDual.IT_BM2100NF:
						return Descricao_enmImpDual_IT_BM2100NF;

					case enmImpDual.IT_BM2500NF:
						return Descricao_enmImpDual_IT_BM2500NF;

					case enmImpDual.IT_BM4000NF:
						return Descricao_enmImpDual_IT_BM4000NF;

					case enmImpDual.IT_BM4200NF:
						return Descricao_enmImpDual_IT_BM4200NF;	

					case enmImpDual.IT_DSNF:
						return Descricao_enmImpDual_IT_DSNF;

					case enmImpDual.IT_ELVOXNF:
						return Descricao_enmImpDual_IT_ELVOXNF;

					case enmImpDual.IT_ELVOXPNF:
						return Descricao_enmImpDual_IT_ELVOXPNF;

					case enmImpDual.IT_ELI7NF:
						return Descricao_enmImpDual_IT_ELI7NF;

					case enmImpDual.IT_ELI9NF:
						return Descricao_enmImpDual_IT_ELI9NF;

					case enmImpDual.IT_HPRTNF:
						return Descricao_enmImpDual_IT_HPRTNF;

					case enmImpDual.IT_SWNF:
						return Descricao_enmImpDual_IT_SWNF;

					case enmImpDual.IT_PRTNF:
						return Descricao_enmImpDual_IT_PRTNF;

					case enmImpDual.IT_TP650:
						return Descricao_enmImpDual_IT_TP650;

					case enmImpDual.IT_TP825:
						return Descricao_enmImpDual_IT_TP825;

					default:
						return "";
				}
			}
			catch
			{
				return "";
			}

		}

	}
}
