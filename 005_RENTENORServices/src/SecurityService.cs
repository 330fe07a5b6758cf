/*
 * Passes requests for the work mode, the server name, the computer name and the application path
 * through to CvSecurity. Instance calls go to the one CvSecurity built in the constructor, while
 * the server name and the path for a given work mode come from CvSecurity's static members.
 */
using RENTENOR.Data;

namespace RENTENOR.Services
{
    public class SecurityService
    {
        private readonly CvSecurity _cvSecurity;

        public SecurityService()
        {
            _cvSecurity = new CvSecurity();
        }

        public CvSecurity.WorkMode GetWorkMode()
        {
            return _cvSecurity.GetWorkMode();
        }

        public string GetServerName()
        {
            return CvSecurity.GetServerName();
        }

        public string GetComputerName()
        {
            return _cvSecurity.GetComputerName();
        }

        public string GetApplicationPath()
        {
            return _cvSecurity.GetApplicationPath();
        }

        public string GetApplicationPath(CvSecurity.WorkMode workMode)
        {
            return CvSecurity.GetApplicationPath(workMode);
        }
    }
}
