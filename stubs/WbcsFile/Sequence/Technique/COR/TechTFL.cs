// Stand-in for the maker's WbcsFile technique classes (not available): the Tafel
// technique, written from its caller src/TechForm/Corrosion/FormTFLTest.cs.
using System;

namespace WbcsFile.Sequence.Technique.COR
{
    /// <summary>Tafel plot: the potentiodynamic sweep, ±0.25 V against the OCP.</summary>
    [Serializable]
    public class TechTFL : TechPDN
    {
        public TechTFL()
        {
            FinalPotential = 0.25;
            InitOption = FinalOption = eRefOption.OCP;
        }
    }
}
