/*
 * Subclass of DLL_NF from ZENNETOR that adds no members and only presets inherited settings in its
 * constructor, so each instance starts with these fixed values and otherwise behaves as the base
 * class does.
 */
using ZENNETOR;                                                                                    
                                                                                                
namespace IT_ELI9NF                                                                              
{                                                                                                
   public class IT_ELI9NF : DLL_NF                                                              
   {                                                                                             
       /// <summary>
       /// These assignments run after the base constructor, so they override any defaults DLL_NF
       /// gives the same members.
       /// </summary>
       public IT_ELI9NF()                                                                        
       {                                                                                         
           DualTipo = 2;                                                                         
           draberixW32 = ZENNETOR.enmDraberixW32.draberixW32_PRN_TEXT;                                                                     
           // Both code strings are written as '#'-prefixed decimal values: two for
           // DualCodGuilhotina and five for DualCodGaveta.
           DualCodGuilhotina = "#27#109";                                                        
           DualCodGaveta = "#27#112#48#27#48";                                                                                                                                                                  
           ImprimeLinhasAssincrono = false;   
       }                                                                                         
       
   }                                                                                             
}     
