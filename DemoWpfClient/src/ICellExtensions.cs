/*
 * Turns an NPOI spreadsheet cell into a plain .NET value. Date-formatted numbers become
 * "yyyy-MM-dd" strings, other numbers stay double, text stays string, booleans stay bool, and
 * error codes become their text. Formula cells are read through their cached result, so no formula
 * is evaluated here. Null, blank and unknown cells, and any unmatched type, yield an empty string.
 */
using NPOI.SS.Formula.Eval;
using NPOI.SS.UserModel;

namespace DemoWpfClient
{
    public static class ICellExtensions
    {
        public static object GetCellValue(this ICell item)
        {
            if (item is null)
            {
                return string.Empty;
            }

            switch (item.CellType)
            {
                case CellType.Numeric:
                    // A date is stored as a number and only its cell format marks it as a date, so
                    // this check must come before returning the raw number.
                    if (DateUtil.IsCellDateFormatted(item))
                    {
                        return item.DateCellValue.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        return item.NumericCellValue;
                    }

                case CellType.String:
                    // Plain text is trimmed, while cached formula text below is returned
                    // untrimmed.
                    return item.StringCellValue.Trim();

                case CellType.Formula:
                    switch (item.CachedFormulaResultType)
                    {
                        case CellType.Numeric:
                            // The same date check applies to a formula's cached numeric result.
                            if (DateUtil.IsCellDateFormatted(item))
                            {
                                return item.DateCellValue.ToString("yyyy-MM-dd");
                            }
                            else
                            {
                                return item.NumericCellValue;
                            }

                        case CellType.String:
                            if (!string.IsNullOrEmpty(item.StringCellValue))
                            {
                                return item.StringCellValue;
                            }
                            else
                            {
                                return string.Empty;
                            }

                        case CellType.Blank:
                            break;

                        case CellType.Unknown:
                            break;

                        case CellType.Boolean:
                            return item.BooleanCellValue;

                        case CellType.Error:
                            // The error code is turned into its spreadsheet text form instead of
                            // being returned as a number.
                            return ErrorEval.GetText(item.ErrorCellValue);

                        default:
                            break;
                    }
                    // Blank, unknown or unmatched cached results fall through to the empty string
                    // at the end.
                    break;

                case CellType.Blank:
                    break;

                case CellType.Unknown:
                    break;

                case CellType.Boolean:
                    return item.BooleanCellValue;

                case CellType.Error:
                    return ErrorEval.GetText(item.ErrorCellValue);


                default:
                    break;
            }

            return string.Empty;
        }
    }
}
