/*
 * Instances complete the task that BaseGeoLocationClient.RequestGeoLocationAsync returns; every
 * property is settable and stays at its default unless the platform client fills it in.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Ident.Location.Enums;

namespace ALVITIA.Ident.Location.Models
{
    /// <summary>
    /// The outcome of one location check.
    /// </summary>
    public class LocationUpdateReceivedArgs : EventArgs
    {
        public string Commentary { get; set; }
        public bool IsMockLocationDetected { get; set; }
        public bool IsLocationAccessRequired { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string MediumDegradeReason { get; set; }
        public ServerResponseCode ResponseCode { get; set; }
        /// <summary>
        /// Null until set; RiskCodeConverter builds this list, mapping any SDK code it cannot parse
        /// to RiskCode.Unknown.
        /// </summary>
        public List<RiskCode> RiskCodes { get; set; }
        public Exception Exception { get; set; }
    }
}
