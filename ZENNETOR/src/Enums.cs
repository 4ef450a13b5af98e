namespace ZENNETOR
{
    /// <summary>
    /// Which DraberixW32 wrapper DLL_NF sends through; values without a wrapper of their own
    /// (DraberixW32, draberixW32_PRN_TEXT) use DraberixW32.Dual.
    /// </summary>
    public enum enmDraberixW32
    {
        DraberixW32,
        DraberixW32_ElginI9,
        DraberixW32_Epson,
        DraberixW32_Bematech,
        draberixW32_PRN_TEXT
    }

    /// <summary>The receipt printer models IT_OBJNF loads by name.</summary>
    public enum enmImpDual
    {
        IT_NULL,
        SM_IMPRESSORA,
        IT_BMNF,
        IT_DBDNF,
        IT_DRNF,
        IT_DR7NF,
        IT_DR7NFESCPOS,
        IT_DR8NF,
        IT_DMPNF,
        IT_EPNF,
        IT_EPT20NF,
        IT_EPT88IVNF,
        IT_EPT88VNF,
        IT_MCNF,
        IT_DGMFDNF,
        IT_ELWIND,
        IT_LXNF,
        IT_BM100NF,
        IT_BM2100NF,
        IT_BM2500NF,
        IT_BM4000NF,
        IT_BM4200NF,
        IT_DSNF,
        IT_ELVOXNF,
        IT_ELVOXPNF,
        IT_ELI7NF,
        IT_ELI9NF,
        IT_HPRTNF,
        IT_SWNF,
        IT_PRTNF,
        IT_TP650,
        IT_TP825,
        IT_ESCPOS
    }
}
