// Stand-in for the system options of the program's PersonnelGlobalWrapper library (not in this
// repository): the settings are read from the <options> element of the data file.
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelGlobalWrapper
{
    public class SystemOptions
    {
        readonly string mMaxHitsForCallback;

        SystemOptions(string maxHitsForCallback) { mMaxHitsForCallback = maxHitsForCallback; }

        public static SystemOptions GetSystemOptions()
        {
            return new SystemOptions(Store.Data.MaxHitsForCallback);
        }

        /// <summary>The most rows a callback list loads; VException when the setting is missing or not a positive number.</summary>
        public int GetMaxHitsForCallback()
        {
            int maxHits;
            if (!int.TryParse(mMaxHitsForCallback, out maxHits) || maxHits <= 0)
                throw new VException("SystemOptions", "Systemeinstellung 'maxHitsForCallback' kann nicht gelesen werden: '" + mMaxHitsForCallback + "'", 0);
            return maxHits;
        }
    }
}
