using System;
using Infralution.Localization;
using System.Globalization;
using System.Threading;

namespace TelroTor
{
    public static class GraphNameExtensions
    {
        /// <summary>
        /// Tries the current culture first, then each supported language, to map a translated name
        /// back to its value.
        /// </summary>
        public static GraphName GetGraphName(string localizedName)
        {
            GraphName graphName = GraphName.TProc;

            if (GetGraphName(localizedName, out graphName))
                return graphName;

            // very unlikely, but could happen, that the IOPindiagram.ToString methode changes the culture.. then we need to reset it
            CultureInfo originalCulture = Thread.CurrentThread.CurrentCulture;
            foreach (CultureInfo language in MainForm.supportedLanguages)
            {
                Thread.CurrentThread.CurrentCulture = language;

                if (GetGraphName(localizedName, out graphName))
                {
                    // The culture is reset before returning, so the lookup leaves the thread's
                    // language as it found it.
                    Thread.CurrentThread.CurrentCulture = originalCulture;
                    return graphName;
                }
            }

            Thread.CurrentThread.CurrentCulture = originalCulture;
            // No language matched; the culture is already restored before throwing.
            throw new ArgumentException("Unknown graphName " + localizedName);
        }

        private static bool GetGraphName(string localizedName, out GraphName graphName)
        {
            foreach (GraphName graphValue in Enum.GetValues(typeof(GraphName)))
            {
                if (ResourceEnumConverter.ConvertToString(graphValue) == localizedName)
                {
                    graphName = graphValue;
                    return true;
                }
            }

            // An out parameter must be assigned; -1 is not a defined GraphName and only marks
            // failure.
            graphName = (GraphName)(-1);
            return false;
        }
    }

}
