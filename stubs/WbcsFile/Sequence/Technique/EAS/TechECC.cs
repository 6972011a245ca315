// Stand-in for the maker's WbcsFile technique classes (not available): the chronocoulometry
// technique, written from its caller src/TechForm/Electroanalytical/FormECCTest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.EAS
{
    /// <summary>
    /// Chronocoulometry: the chronoamperometry holds, the charge taken from the sampled current. Its
    /// form offers the references vsRef and vsOCP.
    /// </summary>
    [Serializable]
    public class TechECC : TechECA
    {
        public TechECC()
        {
            Deposition.Option = InitOption = MidOption = FinalOption = eRefOption.vsRef;
        }

        public static SchData ConvertToSchData(TechECC t)
        {
            return TechECA.ConvertToSchData(t);
        }
    }
}
