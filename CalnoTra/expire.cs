/*
 * Tracks a trial period from an install date and a number of days. Setting evaluationVersion
 * triggers the work, so daysSelect and dateInstall must be set first. With "ON" and both values
 * present, it parses the install date and computes the last trial day. expireStatus and
 * daysRemaining compare that day with today each time they are read, and errorStatus reports the
 * last matching problem.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;



namespace CalnoTra
{
    public class expire
    {
        #region properties

        private double _daysSelect;

        public double daysSelect
        {
            set { _daysSelect = value; }
        }

        private string _dateInstall;

        public string dateInstall
        {
            set { _dateInstall = value; }
        }

       
        private string errors = "NONE";
        private string _evaluationVersion = "OFF";
        private TimeSpan _daysRemaining;

        DateTime dateInstalled;
        DateTime dateEnd;

     
        bool status = false;

      
        public bool expireStatus
        {
            get
            {
                compareDate();
                return status;
            }
        }
        
        public string errorStatus
        {
            get
            {
                errorCheck();
                return errors;
            }
        }

        private void errorCheck()
        {
            // The checks run in order and each match overwrites errors, so the last matching
            // message is the one reported.
            if ((_evaluationVersion != "ON") && (_evaluationVersion != "OFF") && (_evaluationVersion == ""))
            {
                errors = "_evaluationVersion Tag is not properly set!!!";
            }
            if (_evaluationVersion == "OFF")
            {
                errors = "_evaluationVersion Tag property is set to OFF";
            }

            if (_daysSelect == 0)
            {
                errors = "Expiration days cannot be zero or empty !!!";
            }

            if (_dateInstall == "")
            {
                errors = "Installation date is empty or null value !!!";
            }
        }

        private void start()
        {
            if (_evaluationVersion == "ON")
            {
                if ((_daysSelect != 0) && (_dateInstall != ""))
                {
                    parseTheDate(_dateInstall);
                    getDateEnd();
                }
                else
                {
                    errorCheck();
                }
            }
            else if (_evaluationVersion == "OFF")
            {
                errorCheck();
            }
        }

        public string evaluationVersion
        {
            set { _evaluationVersion = value;
                start();
            }
        }

        private void parseTheDate(string localdate)
        {
            try
            {
                dateInstalled = System.DateTime.Parse(localdate);
            }
            catch (Exception ex)
            {
                // On a bad date the exception text is kept and dateInstalled keeps its earlier
                // value, which getDateEnd still uses.
                errors = ex.ToString();
            }
        }

        public double daysRemaining
        {
            get
            {
                _daysRemaining = dateEnd.Subtract(getCurrentDate());
                // The end day counts as a trial day, so one is added. With 30 days the end is
                // install plus 29, and on that day this returns 1.
                return _daysRemaining.TotalDays + 1;
            }
        }

        DateTime getCurrentDate()
        {
            return DateTime.Today;
        }

        void compareDate()
        {
            DateTime dEnd, dCurrentDate;
            bool trialStatus = false;

            dEnd = dateEnd;
            dCurrentDate = getCurrentDate();

            // Status is true only when today lies between the install day and the end day, both
            // included.
            if (dCurrentDate <= dEnd)
            {
                trialStatus = true;
            }
            if (dCurrentDate < dateInstalled)
            {
                trialStatus = false;
            }
            if (dCurrentDate > dEnd)
            {
                trialStatus = false;
            }
            status = trialStatus;
        }

        void getDateEnd()
        {
            double i = 0;
            DateTime tDate = dateInstalled.AddDays(i);
            // The last i kept is the largest whole number below daysSelect. So 30 days gives
            // install plus 29, 2.5 gives install plus 2, and zero or less leaves the install date
            // itself.
            while (i<_daysSelect)
            {
                tDate = dateInstalled.AddDays(i);
                i++;
            }
            dateEnd = tDate;
        }
        #endregion

    }
}
