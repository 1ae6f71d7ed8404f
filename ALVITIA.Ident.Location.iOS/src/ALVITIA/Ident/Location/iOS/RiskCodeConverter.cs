using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Ident.Location.Enums;
using Foundation;

namespace ALVITIA.Ident.Location.iOS
{
    /// <summary>
    /// Maps the SDK's risk codes, named as this library names them, to <see cref="RiskCode"/>s.
    /// </summary>
    static class RiskCodeConverter
    {
        public static List<RiskCode> ConvertRiskCodes(NSObject[] riskCodes)
        {
            return riskCodes
                .Select(code => Enum.TryParse(code.ToString(), out RiskCode riskCode) ? riskCode : RiskCode.Unknown)
                .ToList();
        }
    }
}
