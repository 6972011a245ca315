// Stand-in for the maker's WbcsFile technique classes (not available): the linear polarisation
// technique, written from its caller src/TechForm/Corrosion/FormPOLTest.cs.
using System;

namespace WbcsFile.Sequence.Technique.COR
{
    /// <summary>Linear polarisation: the potentiodynamic sweep, small and against the sense electrode.</summary>
    [Serializable]
    public class TechPOL : TechPDN
    {
        public TechPOL()
        {
            InitPotential = -0.02;
            FinalPotential = 0.02;
            InitOption = FinalOption = eRefOption.SENSE;
        }
    }
}
