/*
 * Holds server settings as public fields in one serializable object. Each constructor copies every
 * argument into its matching field, and the shorter one supplies the beta value itself. Field
 * initializers run before either constructor body, so both constructors overwrite all of those
 * initial values.
 */
using System;


namespace ELBETEC
{
    /// <summary>
    /// Runtime serialization writes every field of the object, including both password strings.
    /// </summary>
    [Serializable()]
    public class configObj
    {
        public string hostname = "";

        public string sessionpassword = "";

        public string adminpassword = "";

        /// <summary>
        /// The constructors store the caller's ArrayList reference, not a copy, so later changes to
        /// that list show up here as well. Passing null leaves this field null rather than empty,
        /// and the same holds for filesChecked.
        /// </summary>
        public System.Collections.ArrayList motd = new System.Collections.ArrayList();

        public System.Collections.ArrayList filesChecked = new System.Collections.ArrayList();

        public bool cbKickDup;

        public bool cbReport;

        public bool cbEqualMod;

        public int vmp;



        public double thresh;

        public int motdi;

        public string exename = "";

        public int difficulty;

        public bool dplay;

        /// <summary>
        /// 2302 is only the initializer value, since both constructors replace it with their port
        /// argument.
        /// </summary>
        public int port = 2302;
        public bool beta;

        public configObj(string hostname1, string sessionpassword1, string adminpassword1, System.Collections.ArrayList motd1, System.Collections.ArrayList filesChecked1, bool cbKickDup1, bool cbReport1, bool cbEqualMod1, int vmp1, double thresh1, int motdi1, string exename1, int difficulty1, bool dplay1, int port1, bool beta1)
        {
            hostname = hostname1;
            sessionpassword = sessionpassword1;
            adminpassword = adminpassword1;
            motd = motd1;
            filesChecked = filesChecked1;
            cbKickDup = cbKickDup1;
            cbReport = cbReport1;
            cbEqualMod = cbEqualMod1;
            vmp = vmp1;
            thresh = thresh1;
            motdi = motdi1;
            exename = exename1;
            difficulty = difficulty1;
            dplay = dplay1;
            port = port1;
            beta = beta1;
        }

        /// <summary>
        /// This overload is for callers without a beta value and sets beta to false.
        /// </summary>
        public configObj(string hostname1, string sessionpassword1, string adminpassword1, System.Collections.ArrayList motd1, System.Collections.ArrayList filesChecked1, bool cbKickDup1, bool cbReport1, bool cbEqualMod1, int vmp1, double thresh1, int motdi1, string exename1, int difficulty1, bool dplay1, int port1)
        {
            hostname = hostname1;
            sessionpassword = sessionpassword1;
            adminpassword = adminpassword1;
            motd = motd1;
            filesChecked = filesChecked1;
            cbKickDup = cbKickDup1;
            cbReport = cbReport1;
            cbEqualMod = cbEqualMod1;
            vmp = vmp1;
            thresh = thresh1;
            motdi = motdi1;
            exename = exename1;
            difficulty = difficulty1;
            dplay = dplay1;
            port = port1;
            beta = false;
        }
    }
}
