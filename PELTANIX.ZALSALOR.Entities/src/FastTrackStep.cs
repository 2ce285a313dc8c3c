/*
 * Names ten steps in declaration order. Without explicit values they are numbered 0 to 9, so
 * reordering members changes their numeric values.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    public enum FastTrackStep
    {
        BasicValidation,
        PDBAgentCheck,
        GenerateNIPREligiblityXml,
        MakeNIPRCall,
        SaveNIPREligibleResponse,
        UniformQuestionnaire,
        StateQuestionnaire,
        GenerateTransactionXml,
        MakeTransactionCall,
        SaveTransactionResponse       
    }
}
