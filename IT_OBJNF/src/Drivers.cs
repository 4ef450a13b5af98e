using ZENNETOR;

// The receipt-printer drivers CarregarImpressoraNF loads. Like IT_ELI9NF, each is a DLL_NF that only
// sets its model's configuration in the constructor: columns (DualTipo 1 = 40, 2 = 48), the wrapper it
// prints through, and the cut and drawer codes ('#'-prefixed decimal bytes).

namespace SM_IMPRESSORA_NF
{
    /// <summary>"SIMULADOR": the class defaults, sent through the plain wrapper.</summary>
    public class SM_IMPRESSORA_NF : DLL_NF
    {
        public SM_IMPRESSORA_NF()
        {
            DualTipo = 2;
            draberixW32 = enmDraberixW32.DraberixW32;
            DualCodGuilhotina = "#27#109";
            DualCodGaveta = "#27#112";
        }
    }
}

namespace IT_BMNF
{
    /// <summary>Bematech MP-20/MP-100/2100/2500/4000 in ESC/Bema: ESC w cuts, ESC v opens the drawer.</summary>
    public class IT_BMNF : DLL_NF
    {
        public IT_BMNF()
        {
            DualTipo = 2;
            draberixW32 = enmDraberixW32.DraberixW32;
            DualCodGuilhotina = "#27#119";
            DualCodGaveta = "#27#118#140";
        }
    }
}

namespace IT_BMNF_4200
{
    /// <summary>Bematech MP-4200: ESC/Bema codes through its own wrapper.</summary>
    public class IT_BMNF_4200 : DLL_NF
    {
        public IT_BMNF_4200()
        {
            DualTipo = 2;
            draberixW32 = enmDraberixW32.DraberixW32_Bematech;
            DualCodGuilhotina = "#27#119";
            DualCodGaveta = "#27#118#140";
        }
    }
}

namespace IT_DBDNF
{
    /// <summary>Diebold: ESC/POS cut (GS V 1) and drawer pulse (ESC p 0).</summary>
    public class IT_DBDNF : DLL_NF
    {
        public IT_DBDNF()
        {
            DualTipo = 2;
            draberixW32 = enmDraberixW32.DraberixW32;
            DualCodGuilhotina = "#29#86#1";
            DualCodGaveta = "#27#112#48#60#120";
        }
    }
}

namespace IT_DRNF
{
    /// <summary>Daruma DR600: ESC m cuts, ESC p opens the drawer.</summary>
    public class IT_DRNF : DLL_NF
    {
        public IT_DRNF()
        {
            DualTipo = 2;
            draberixW32 = enmDraberixW32.DraberixW32;
            DualCodGuilhotina = "#27#109";
            DualCodGaveta = "#27#112";
        }
    }
}

namespace IT_DR7NF
{
    /// <summary>Daruma DR700: the class defaults (ESC m, ESC p).</summary>
    public class IT_DR7NF : DLL_NF
    {
        public IT_DR7NF()
        {
            DualTipo = 2;
            draberixW32 = enmDraberixW32.DraberixW32;
            DualCodGuilhotina = "#27#109";
            DualCodGaveta = "#27#112";
        }
    }
}

namespace IT_DMP_NF
{
    /// <summary>Dimep: ESC/POS codes.</summary>
    public class IT_DMP_NF : DLL_NF
    {
        public IT_DMP_NF()
        {
            DualTipo = 2;
            draberixW32 = enmDraberixW32.DraberixW32;
            DualCodGuilhotina = "#29#86#1";
            DualCodGaveta = "#27#112#48#60#120";
        }
    }
}

namespace IT_EPNF
{
    /// <summary>Epson TM (and Dascom): ESC/POS codes through the Epson wrapper.</summary>
    public class IT_EPNF : DLL_NF
    {
        public IT_EPNF()
        {
            DualTipo = 2;
            draberixW32 = enmDraberixW32.DraberixW32_Epson;
            DualCodGuilhotina = "#29#86#1";
            DualCodGaveta = "#27#112#48#60#120";
        }
    }
}

namespace IT_ESCPOS
{
    /// <summary>Any ESC/POS printer (also Tanca TP650).</summary>
    public class IT_ESCPOS_Generica : DLL_NF
    {
        public IT_ESCPOS_Generica()
        {
            DualTipo = 2;
            draberixW32 = enmDraberixW32.DraberixW32;
            DualCodGuilhotina = "#29#86#1";
            DualCodGaveta = "#27#112#48#60#120";
        }
    }
}

namespace IT_MCNF
{
    /// <summary>Mecaf: 40 columns, ESC m cuts, ESC p opens the drawer.</summary>
    public class IT_MCNF : DLL_NF
    {
        public IT_MCNF()
        {
            DualTipo = 1;
            draberixW32 = enmDraberixW32.DraberixW32;
            DualCodGuilhotina = "#27#109";
            DualCodGaveta = "#27#112#48#60#120";
        }
    }
}

namespace IT_DGMFDNF
{
    /// <summary>Dataregis: 40 columns, the class default codes.</summary>
    public class IT_DGMFDNF : DLL_NF
    {
        public IT_DGMFDNF()
        {
            DualTipo = 1;
            draberixW32 = enmDraberixW32.DraberixW32;
            DualCodGuilhotina = "#27#109";
            DualCodGaveta = "#27#112";
        }
    }
}

namespace IT_ELWIND
{
    /// <summary>Elgin Wind: ESC/POS codes through the Elgin wrapper.</summary>
    public class IT_ELWIND : DLL_NF
    {
        public IT_ELWIND()
        {
            DualTipo = 2;
            draberixW32 = enmDraberixW32.DraberixW32_ElginI9;
            DualCodGuilhotina = "#29#86#1";
            DualCodGaveta = "#27#112#48#60#120";
        }
    }
}

namespace IT_LXNF
{
    /// <summary>Epson LX (dot matrix, no cutter): a form feed ends the receipt.</summary>
    public class IT_LXNF : DLL_NF
    {
        public IT_LXNF()
        {
            DualTipo = 2;
            draberixW32 = enmDraberixW32.DraberixW32;
            DualCodGuilhotina = "#12";
            DualCodGaveta = "#27#112";
        }
    }
}

namespace IT_ELVOXNF
{
    /// <summary>Elgin VOX (40 columns) and VOX+ (48 columns) through the Elgin wrapper.</summary>
    public class IT_ELVOXNF : DLL_NF
    {
        public IT_ELVOXNF(bool VoxMais)
        {
            DualTipo = VoxMais ? 2 : 1;
            draberixW32 = enmDraberixW32.DraberixW32_ElginI9;
            DualCodGuilhotina = "#27#109";
            DualCodGaveta = "#27#112#48#60#120";
        }
    }
}

namespace IT_SWNF
{
    /// <summary>Sweda: ESC/POS codes.</summary>
    public class IT_SWNF : DLL_NF
    {
        public IT_SWNF()
        {
            DualTipo = 2;
            draberixW32 = enmDraberixW32.DraberixW32;
            DualCodGuilhotina = "#29#86#1";
            DualCodGaveta = "#27#112#48#60#120";
        }
    }
}

namespace IT_PRTNF
{
    /// <summary>Perto: ESC m cuts, ESC p opens the drawer.</summary>
    public class IT_PRTNF : DLL_NF
    {
        public IT_PRTNF()
        {
            DualTipo = 2;
            draberixW32 = enmDraberixW32.DraberixW32;
            DualCodGuilhotina = "#27#109";
            DualCodGaveta = "#27#112#48#60#120";
        }
    }
}
