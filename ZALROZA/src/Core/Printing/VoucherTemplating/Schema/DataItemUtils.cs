/*
 * Picks a switch result: the first case whose Value equals the input, otherwise the first default
 * case's Return, otherwise an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZALROZA.Core.Printing.VoucherTemplating.Schema
{
    static internal class DataItemUtils
    {
        static internal string GetSwitchValue(this IList<DataSwitchCase> cases, string value)
        {
            var defaultValue = cases.FirstOrDefault(c => c.IsDefault == true)?.Return ?? string.Empty;
            return cases.FirstOrDefault(c => c.Value.Equals(value))?.Return ?? defaultValue;
        }
    }
}
