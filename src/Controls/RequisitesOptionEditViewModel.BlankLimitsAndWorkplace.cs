/*
 * Splits several range settings, each held in one backing string of the form lower-dash-upper,
 * into separate lower and upper properties that the edit view binds to, and passes a set of
 * client-side options straight through to ClientOptionManager. Range getters cut the backing
 * string at its first dash. Range setters rebuild it by joining the new half with the kept other
 * half and uppercasing the result. A nine-character value that would put the lower bound above the
 * upper, or the reverse, triggers a message box, is dropped from the string, and has its editor
 * cleared by name through the view. Option setters write to ClientOptionManager and save it only
 * when the value actually changes.
 */
using System;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.Views;

namespace IS.DaldeNia.UI.NSI.Controls
{
    public partial class RequisitesOptionEditViewModel : AbstractEditViewModel<Option, OptionDAO, IEditView>
    {
        /// <summary>
        /// Upper half of _mortgageOneCarLimit; its setter reads MortgageOneCarLimitBegin for the
        /// order check, so both halves must keep splitting at the same first dash.
        /// </summary>
        public string MortgageOneCarLimitEnd
        {
            get
            {
                // A null backing string and one with no dash both read as an empty string, so the
                // view never receives null from this getter.
                if (_mortgageOneCarLimit != null)
                {
                    if (_mortgageOneCarLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    // Takes everything after the first dash: for "AB0000001-AB0000009" the dash
                    // sits at index 9, so Substring(10, 19 - 9 - 1 = 9) yields "AB0000009"; for a
                    // lone "-" it yields an empty string.
                    return _mortgageOneCarLimit.Substring(_mortgageOneCarLimit.IndexOf("-") + 1, _mortgageOneCarLimit.Length - _mortgageOneCarLimit.IndexOf("-") - 1);
                }
                return "";
            }
            set
            {
                // The order check runs only when the lower half has at least two characters and
                // the new value is exactly nine characters long, so partial input typed a
                // character at a time is stored unchecked. CompareTo compares the strings as text
                // under the current culture, not as numbers. A null value reaches value.Length
                // only when the lower half is long enough; otherwise it skips the check and
                // concatenates as empty.
                if (MortgageOneCarLimitBegin.Length > 1 && value.Length == 9 && value.CompareTo(MortgageOneCarLimitBegin) < 0)
                {
                    // The message reads "The upper bound must be greater than the lower one!".
                    System.Windows.MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    // Keeps the lower half and its dash and drops the rejected upper half; a null
                    // or dashless backing string restarts from a lone dash, after which both
                    // halves read as empty. This path does not uppercase.
                    _mortgageOneCarLimit = _mortgageOneCarLimit != null && _mortgageOneCarLimit.IndexOf("-") != -1 ? _mortgageOneCarLimit.Substring(0, _mortgageOneCarLimit.IndexOf("-") + 1) : "-";
                    // Clears the upper editor so its text matches the now-empty upper half instead
                    // of still showing the rejected value.
                    _view.ClearTextEdit("textEditMortgageOneCarE");
                }
                else
                {
                    // Rebuilds the string as the kept prefix through the first dash plus the new
                    // value, then uppercases all of it, including the lower half: prefix
                    // "ab0000001-" with value "ab0000009" stores "AB0000001-AB0000009". A value
                    // containing its own dash is kept whole, since later reads still split at the
                    // first dash.
                    _mortgageOneCarLimit = ((_mortgageOneCarLimit != null && _mortgageOneCarLimit.IndexOf("-") != -1 ? _mortgageOneCarLimit.Substring(0, _mortgageOneCarLimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }
                // Only this property is announced; the sibling lower-bound property is not
                // notified, even though both read the same backing string.
                OnPropertyChanged(() => MortgageOneCarLimitEnd);
            }
        }
        /// <summary>
        /// Lower half of _transitLimit, the text before its first dash; its setter mirrors
        /// TransitLimitEnd's with the comparison direction reversed.
        /// </summary>
        public string TransitLimitBegin
        {
            get
            {
                if (_transitLimit != null)
                {
                    if (_transitLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    // For "-X" the first dash is at index 0, so Substring(0, 0) gives an empty
                    // lower half.
                    return _transitLimit.Substring(0, _transitLimit.IndexOf("-"));
                }
                return "";
            }
            set
            {
                // Rejects a nine-character lower value that compares greater than an upper half of
                // two or more characters; an equal value passes because only a result above zero
                // triggers the message.
                if (TransitLimitEnd.Length > 1 && value.Length == 9 && value.CompareTo(TransitLimitEnd) > 0)
                {
                    // The message reads "The lower bound must be less than the upper one!".
                    System.Windows.MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    // Keeps the dash and everything after it, so the lower half becomes empty: for
                    // "A-B" the dash is at 1, giving Substring(1, 3 - 1 = 2) = "-B". Null or
                    // dashless input collapses to a lone dash.
                    _transitLimit = _transitLimit != null && _transitLimit.IndexOf("-") != -1 ? _transitLimit.Substring(_transitLimit.IndexOf("-"), _transitLimit.Length - _transitLimit.IndexOf("-")) : "-";
                    // Clears the lower editor, the counterpart of the upper one cleared in
                    // TransitLimitEnd.
                    _view.ClearTextEdit("textEditTransitB");
                }

                else
                {
                    // Prepends the new lower value to the kept dash-and-upper suffix and
                    // uppercases the whole string, so a stored "-b" with value "a" becomes "A-B".
                    // A value that itself holds a dash moves the split: "x-y" set before "-z"
                    // reads back as lower "X" and upper "Y-Z".
                    _transitLimit = (value + (_transitLimit != null && _transitLimit.IndexOf("-") != -1 ? _transitLimit.Substring(_transitLimit.IndexOf("-"), _transitLimit.Length - _transitLimit.IndexOf("-")) : "-")).ToUpper();
                }
                // Only the lower-bound property is raised here; TransitLimitEnd is not re-read by
                // the view after this setter runs.
                OnPropertyChanged(() => TransitLimitBegin);
            }
        }

        /// <summary>
        /// Upper half of _transitLimit, read from just after its first dash; the result is empty
        /// for null, dashless or trailing-dash strings such as "A-".
        /// </summary>
        public string TransitLimitEnd
        {
            get
            {
                if (_transitLimit != null)
                {
                    if (_transitLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    return _transitLimit.Substring(_transitLimit.IndexOf("-") + 1, _transitLimit.Length - _transitLimit.IndexOf("-") - 1);
                }
                return "";
            }
            set
            {
                // Equal bounds are accepted, since only a negative comparison result rejects; with
                // TransitLimitBegin shorter than two characters any upper value is stored without
                // comparison.
                if (TransitLimitBegin.Length > 1 && value.Length == 9 && value.CompareTo(TransitLimitBegin) < 0)
                {
                    System.Windows.MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    // Drops only the upper half and keeps "lower-" as it was, without uppercasing
                    // it again.
                    _transitLimit = _transitLimit != null && _transitLimit.IndexOf("-") != -1 ? _transitLimit.Substring(0, _transitLimit.IndexOf("-") + 1) : "-";
                    _view.ClearTextEdit("textEditTransitE");
                }
                else
                {
                    // Appends the new upper value after the kept prefix; a stored "ab-" with value
                    // "cd" becomes "AB-CD".
                    _transitLimit = ((_transitLimit != null && _transitLimit.IndexOf("-") != -1 ? _transitLimit.Substring(0, _transitLimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }
                OnPropertyChanged(() => TransitLimitEnd);
            }
        }

        /// <summary>
        /// Lower half of _certificateLimit; the getter and setter follow the same
        /// split-at-first-dash scheme as TransitLimitBegin against CertificateLimitEnd.
        /// </summary>
        public string CertificateLimitBegin
        {
            get
            {
                if (_certificateLimit != null)
                {
                    if (_certificateLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    // An empty backing string has no dash and has already returned empty above, so
                    // this Substring always has a dash to cut at.
                    return _certificateLimit.Substring(0, _certificateLimit.IndexOf("-"));
                }
                return "";
            }
            set
            {
                // Both conditions on length must hold before the comparison runs: the other half
                // above one character and the new value at exactly nine.
                if (CertificateLimitEnd.Length > 1 && value.Length == 9 && value.CompareTo(CertificateLimitEnd) > 0)
                {
                    System.Windows.MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    // Rejection leaves "-upper", so CertificateLimitBegin reads empty and
                    // CertificateLimitEnd is unchanged.
                    _certificateLimit = _certificateLimit != null && _certificateLimit.IndexOf("-") != -1 ? _certificateLimit.Substring(_certificateLimit.IndexOf("-"), _certificateLimit.Length - _certificateLimit.IndexOf("-")) : "-";
                    // Editor names are passed as plain strings; they must match the controls the
                    // view knows, or the stale text stays visible.
                    _view.ClearTextEdit("textEditCertificateB");
                }

                else
                {
                    // The uppercase step also folds any lowercase letters left in the upper half
                    // from an earlier rejection path, which did not uppercase.
                    _certificateLimit = (value + (_certificateLimit != null && _certificateLimit.IndexOf("-") != -1 ? _certificateLimit.Substring(_certificateLimit.IndexOf("-"), _certificateLimit.Length - _certificateLimit.IndexOf("-")) : "-")).ToUpper();
                }
                OnPropertyChanged(() => CertificateLimitBegin);
            }
        }

        /// <summary>
        /// Upper half of _certificateLimit, the counterpart of CertificateLimitBegin over the same
        /// string.
        /// </summary>
        public string CertificateLimitEnd
        {
            get
            {
                if (_certificateLimit != null)
                {
                    if (_certificateLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    return _certificateLimit.Substring(_certificateLimit.IndexOf("-") + 1, _certificateLimit.Length - _certificateLimit.IndexOf("-") - 1);
                }
                return "";
            }
            set
            {
                // Compares against the current lower half read through CertificateLimitBegin, so
                // the check always sees the stored, uppercased text rather than what the lower
                // editor shows.
                if (CertificateLimitBegin.Length > 1 && value.Length == 9 && value.CompareTo(CertificateLimitBegin) < 0)
                {
                    System.Windows.MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    // Keeps "lower-" and drops the rejected upper half; a string without a dash
                    // becomes a lone "-".
                    _certificateLimit = _certificateLimit != null && _certificateLimit.IndexOf("-") != -1 ? _certificateLimit.Substring(0, _certificateLimit.IndexOf("-") + 1) : "-";
                    _view.ClearTextEdit("textEditCertificateE");
                }
                else
                {
                    // With a null backing string the prefix is a lone dash, so setting "x" stores
                    // "-X" and the lower half reads empty.
                    _certificateLimit = ((_certificateLimit != null && _certificateLimit.IndexOf("-") != -1 ? _certificateLimit.Substring(0, _certificateLimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }
                OnPropertyChanged(() => CertificateLimitEnd);
            }
        }

        /// <summary>
        /// Lower half of _timeResolutionLimit, split and rebuilt the same way as the other
        /// lower-bound properties.
        /// </summary>
        public string TimeResolutionLimitBegin
        {
            get
            {
                if (_timeResolutionLimit != null)
                {
                    if (_timeResolutionLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    return _timeResolutionLimit.Substring(0, _timeResolutionLimit.IndexOf("-"));
                }
                return "";
            }
            set
            {
                // A rejected value needs both bounds present: an upper half of "A" is too short
                // and lets any lower value through.
                if (TimeResolutionLimitEnd.Length > 1 && value.Length == 9 && value.CompareTo(TimeResolutionLimitEnd) > 0)
                {
                    System.Windows.MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    // Cuts from the first dash to the end, leaving an empty lower half.
                    _timeResolutionLimit = _timeResolutionLimit != null && _timeResolutionLimit.IndexOf("-") != -1 ? _timeResolutionLimit.Substring(_timeResolutionLimit.IndexOf("-"), _timeResolutionLimit.Length - _timeResolutionLimit.IndexOf("-")) : "-";
                    _view.ClearTextEdit("textEditTimeResolutionB");
                }
                else
                {
                    // Example: stored "-z00000009" and value "a00000001" give
                    // "A00000001-Z00000009".
                    _timeResolutionLimit = (value + (_timeResolutionLimit != null && _timeResolutionLimit.IndexOf("-") != -1 ? _timeResolutionLimit.Substring(_timeResolutionLimit.IndexOf("-"), _timeResolutionLimit.Length - _timeResolutionLimit.IndexOf("-")) : "-")).ToUpper();
                }
                OnPropertyChanged(() => TimeResolutionLimitBegin);
            }
        }

        /// <summary>
        /// Upper half of _timeResolutionLimit; the text after the first dash, empty when there is
        /// none.
        /// </summary>
        public string TimeResolutionLimitEnd
        {
            get
            {
                if (_timeResolutionLimit != null)
                {
                    if (_timeResolutionLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    return _timeResolutionLimit.Substring(_timeResolutionLimit.IndexOf("-") + 1, _timeResolutionLimit.Length - _timeResolutionLimit.IndexOf("-") - 1);
                }
                return "";
            }
            set
            {
                // The nine-character test applies to the new value only; the stored lower half may
                // be any length above one.
                if (TimeResolutionLimitBegin.Length > 1 && value.Length == 9 && value.CompareTo(TimeResolutionLimitBegin) < 0)
                {
                    System.Windows.MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    // Truncates just after the first dash, leaving the lower half as it was.
                    _timeResolutionLimit = _timeResolutionLimit != null && _timeResolutionLimit.IndexOf("-") != -1 ? _timeResolutionLimit.Substring(0, _timeResolutionLimit.IndexOf("-") + 1) : "-";
                    _view.ClearTextEdit("textEditTimeResolutionE");
                }
                else
                {
                    // Concatenation then ToUpper, so the order check above ran on the value before
                    // uppercasing.
                    _timeResolutionLimit = ((_timeResolutionLimit != null && _timeResolutionLimit.IndexOf("-") != -1 ? _timeResolutionLimit.Substring(0, _timeResolutionLimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }
                OnPropertyChanged(() => TimeResolutionLimitEnd);
            }
        }

        /// <summary>
        /// Lower half of _tempCertificateIssueOperationLimit, handled like the other lower-bound
        /// properties.
        /// </summary>
        public string TempCertificateIssueOperationLimitBegin
        {
            get
            {
                if (_tempCertificateIssueOperationLimit != null)
                {
                    if (_tempCertificateIssueOperationLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    return _tempCertificateIssueOperationLimit.Substring(0, _tempCertificateIssueOperationLimit.IndexOf("-"));
                }
                return "";
            }
            set
            {
                // Rejects when the nine-character value compares above the stored upper half of at
                // least two characters.
                if (TempCertificateIssueOperationLimitEnd.Length > 1 && value.Length == 9 && value.CompareTo(TempCertificateIssueOperationLimitEnd) > 0)
                {
                    System.Windows.MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    // Resets to the dash-and-upper suffix, or to "-" when the string is null or
                    // has no dash.
                    _tempCertificateIssueOperationLimit = _tempCertificateIssueOperationLimit != null && _tempCertificateIssueOperationLimit.IndexOf("-") != -1 ? _tempCertificateIssueOperationLimit.Substring(_tempCertificateIssueOperationLimit.IndexOf("-"), _tempCertificateIssueOperationLimit.Length - _tempCertificateIssueOperationLimit.IndexOf("-")) : "-";
                    // Clears the lower editor whose name pairs with this range.
                    _view.ClearTextEdit("textEditTempCertificateIssueOperationB");
                }

                else
                {
                    // Prepends the value and uppercases the full string, upper half included.
                    _tempCertificateIssueOperationLimit = (value + (_tempCertificateIssueOperationLimit != null && _tempCertificateIssueOperationLimit.IndexOf("-") != -1 ? _tempCertificateIssueOperationLimit.Substring(_tempCertificateIssueOperationLimit.IndexOf("-"), _tempCertificateIssueOperationLimit.Length - _tempCertificateIssueOperationLimit.IndexOf("-")) : "-")).ToUpper();
                }
                OnPropertyChanged(() => TempCertificateIssueOperationLimitBegin);
            }
        }

        /// <summary>
        /// Upper half of _tempCertificateIssueOperationLimit, read after the first dash.
        /// </summary>
        public string TempCertificateIssueOperationLimitEnd
        {
            get
            {
                if (_tempCertificateIssueOperationLimit != null)
                {
                    if (_tempCertificateIssueOperationLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    return _tempCertificateIssueOperationLimit.Substring(_tempCertificateIssueOperationLimit.IndexOf("-") + 1, _tempCertificateIssueOperationLimit.Length - _tempCertificateIssueOperationLimit.IndexOf("-") - 1);
                }
                return "";
            }
            set
            {
                // Rejects when the nine-character value compares below the stored lower half;
                // equal values pass.
                if (TempCertificateIssueOperationLimitBegin.Length > 1 && value.Length == 9 && value.CompareTo(TempCertificateIssueOperationLimitBegin) < 0)
                {
                    System.Windows.MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    // Keeps "lower-" unchanged and empties the upper half.
                    _tempCertificateIssueOperationLimit = _tempCertificateIssueOperationLimit != null && _tempCertificateIssueOperationLimit.IndexOf("-") != -1 ? _tempCertificateIssueOperationLimit.Substring(0, _tempCertificateIssueOperationLimit.IndexOf("-") + 1) : "-";
                    _view.ClearTextEdit("textEditTempCertificateIssueOperationE");
                }

                else
                {
                    // Joins kept prefix and value, then uppercases; a null field yields "-"
                    // followed by the value.
                    _tempCertificateIssueOperationLimit = ((_tempCertificateIssueOperationLimit != null && _tempCertificateIssueOperationLimit.IndexOf("-") != -1 ? _tempCertificateIssueOperationLimit.Substring(0, _tempCertificateIssueOperationLimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }
                OnPropertyChanged(() => TempCertificateIssueOperationLimitEnd);
            }
        }

        /// <summary>
        /// Lower half of _resolutionLimit, split at the first dash like the other ranges.
        /// </summary>
        public string ResolutionLimitBegin
        {
            get
            {
                if (_resolutionLimit != null)
                {
                    if (_resolutionLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    return _resolutionLimit.Substring(0, _resolutionLimit.IndexOf("-"));
                }
                return "";
            }
            set
            {
                // The check compares against ResolutionLimitEnd as currently stored, so setting
                // the upper bound first makes the lower bound subject to validation.
                if (ResolutionLimitEnd.Length > 1 && value.Length == 9 && value.CompareTo(ResolutionLimitEnd) > 0)
                {
                    System.Windows.MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    // Leaves "-upper", so the lower half reads empty after rejection.
                    _resolutionLimit = _resolutionLimit != null && _resolutionLimit.IndexOf("-") != -1 ? _resolutionLimit.Substring(_resolutionLimit.IndexOf("-"), _resolutionLimit.Length - _resolutionLimit.IndexOf("-")) : "-";
                    _view.ClearTextEdit("textEditResolutionB");
                }

                else
                {
                    // Example: stored "-" and value "r" give "R-", so ResolutionLimitEnd reads
                    // empty.
                    _resolutionLimit = (value + (_resolutionLimit != null && _resolutionLimit.IndexOf("-") != -1 ? _resolutionLimit.Substring(_resolutionLimit.IndexOf("-"), _resolutionLimit.Length - _resolutionLimit.IndexOf("-")) : "-")).ToUpper();
                }
                OnPropertyChanged(() => ResolutionLimitBegin);
            }
        }

        /// <summary>
        /// Upper half of _resolutionLimit, after the first dash.
        /// </summary>
        public string ResolutionLimitEnd
        {
            get
            {
                if (_resolutionLimit != null)
                {
                    if (_resolutionLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    return _resolutionLimit.Substring(_resolutionLimit.IndexOf("-") + 1, _resolutionLimit.Length - _resolutionLimit.IndexOf("-") - 1);
                }
                return "";
            }
            set
            {
                // Skipped when ResolutionLimitBegin is empty or one character, as after a rejected
                // lower value.
                if (ResolutionLimitBegin.Length > 1 && value.Length == 9 && value.CompareTo(ResolutionLimitBegin) < 0)
                {
                    System.Windows.MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    // Drops the rejected upper half and keeps the lower half with its dash.
                    _resolutionLimit = _resolutionLimit != null && _resolutionLimit.IndexOf("-") != -1 ? _resolutionLimit.Substring(0, _resolutionLimit.IndexOf("-") + 1) : "-";
                    _view.ClearTextEdit("textEditResolutionE");
                }
                else
                {
                    // Appends the upper value after the kept "lower-" prefix and uppercases the
                    // whole string.
                    _resolutionLimit = ((_resolutionLimit != null && _resolutionLimit.IndexOf("-") != -1 ? _resolutionLimit.Substring(0, _resolutionLimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }
                OnPropertyChanged(() => ResolutionLimitEnd);
            }
        }

        /// <summary>
        /// Lower half of _protocolPhysicalLimit, paired with ProtocolPhysicalLimitEnd over one
        /// string.
        /// </summary>
        public string ProtocolPhysicalLimitBegin
        {
            get
            {
                if (_protocolPhysicalLimit != null)
                {
                    if (_protocolPhysicalLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    return _protocolPhysicalLimit.Substring(0, _protocolPhysicalLimit.IndexOf("-"));
                }
                return "";
            }
            set
            {
                // Same rule as the other lower bounds: a nine-character value above an upper half
                // of two or more characters is refused.
                if (ProtocolPhysicalLimitEnd.Length > 1 && value.Length == 9 && value.CompareTo(ProtocolPhysicalLimitEnd) > 0)
                {
                    System.Windows.MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    // Keeps the suffix from the first dash, emptying the lower half.
                    _protocolPhysicalLimit = _protocolPhysicalLimit != null && _protocolPhysicalLimit.IndexOf("-") != -1 ? _protocolPhysicalLimit.Substring(_protocolPhysicalLimit.IndexOf("-"), _protocolPhysicalLimit.Length - _protocolPhysicalLimit.IndexOf("-")) : "-";
                    _view.ClearTextEdit("textEditProtocolPhysicalB");
                }

                else
                {
                    // Prepends the value to that suffix and uppercases the whole string.
                    _protocolPhysicalLimit = (value + (_protocolPhysicalLimit != null && _protocolPhysicalLimit.IndexOf("-") != -1 ? _protocolPhysicalLimit.Substring(_protocolPhysicalLimit.IndexOf("-"), _protocolPhysicalLimit.Length - _protocolPhysicalLimit.IndexOf("-")) : "-")).ToUpper();
                }
                OnPropertyChanged(() => ProtocolPhysicalLimitBegin);
            }
        }

        /// <summary>
        /// Upper half of _protocolPhysicalLimit.
        /// </summary>
        public string ProtocolPhysicalLimitEnd
        {
            get
            {
                if (_protocolPhysicalLimit != null)
                {
                    if (_protocolPhysicalLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    return _protocolPhysicalLimit.Substring(_protocolPhysicalLimit.IndexOf("-") + 1, _protocolPhysicalLimit.Length - _protocolPhysicalLimit.IndexOf("-") - 1);
                }
                return "";
            }
            set
            {
                // A nine-character value below the stored lower half is refused; shorter or longer
                // values are stored without comparison.
                if (ProtocolPhysicalLimitBegin.Length > 1 && value.Length == 9 && value.CompareTo(ProtocolPhysicalLimitBegin) < 0)
                {
                    System.Windows.MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    // Keeps "lower-" and drops the upper half.
                    _protocolPhysicalLimit = _protocolPhysicalLimit != null && _protocolPhysicalLimit.IndexOf("-") != -1 ? _protocolPhysicalLimit.Substring(0, _protocolPhysicalLimit.IndexOf("-") + 1) : "-";
                    _view.ClearTextEdit("textEditProtocolPhysicalE");
                }

                else
                {
                    // Rebuilds "lower-" plus the value, uppercased.
                    _protocolPhysicalLimit = ((_protocolPhysicalLimit != null && _protocolPhysicalLimit.IndexOf("-") != -1 ? _protocolPhysicalLimit.Substring(0, _protocolPhysicalLimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }
                OnPropertyChanged(() => ProtocolPhysicalLimitEnd);
            }
        }

        /// <summary>
        /// Lower half of _protocolJuridicalLimit, the counterpart of ProtocolJuridicalLimitEnd.
        /// </summary>
        public string ProtocolJuridicalLimitBegin
        {
            get
            {
                if (_protocolJuridicalLimit != null)
                {
                    if (_protocolJuridicalLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    return _protocolJuridicalLimit.Substring(0, _protocolJuridicalLimit.IndexOf("-"));
                }
                return "";
            }
            set
            {
                // Same lower-bound rule as the other ranges, checked against
                // ProtocolJuridicalLimitEnd.
                if (ProtocolJuridicalLimitEnd.Length > 1 && value.Length == 9 && value.CompareTo(ProtocolJuridicalLimitEnd) > 0)
                {
                    System.Windows.MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    // Cuts from the first dash on, so only the upper half survives.
                    _protocolJuridicalLimit = _protocolJuridicalLimit != null && _protocolJuridicalLimit.IndexOf("-") != -1 ? _protocolJuridicalLimit.Substring(_protocolJuridicalLimit.IndexOf("-"), _protocolJuridicalLimit.Length - _protocolJuridicalLimit.IndexOf("-")) : "-";
                    _view.ClearTextEdit("textEditProtocolJuridicalB");
                }

                else
                {
                    // Prepends and uppercases; "j-" with stored "-k" would store "J--K", whose
                    // halves then read "J" and "-K".
                    _protocolJuridicalLimit = (value + (_protocolJuridicalLimit != null && _protocolJuridicalLimit.IndexOf("-") != -1 ? _protocolJuridicalLimit.Substring(_protocolJuridicalLimit.IndexOf("-"), _protocolJuridicalLimit.Length - _protocolJuridicalLimit.IndexOf("-")) : "-")).ToUpper();
                }
                OnPropertyChanged(() => ProtocolJuridicalLimitBegin);
            }
        }

        /// <summary>
        /// Upper half of _protocolJuridicalLimit.
        /// </summary>
        public string ProtocolJuridicalLimitEnd
        {
            get
            {
                if (_protocolJuridicalLimit != null)
                {
                    if (_protocolJuridicalLimit.IndexOf("-") == -1)
                    {
                        return "";
                    }
                    return _protocolJuridicalLimit.Substring(_protocolJuridicalLimit.IndexOf("-") + 1, _protocolJuridicalLimit.Length - _protocolJuridicalLimit.IndexOf("-") - 1);
                }
                return "";
            }
            set
            {
                // Refuses a nine-character upper value that compares below the lower half.
                if (ProtocolJuridicalLimitBegin.Length > 1 && value.Length == 9 && value.CompareTo(ProtocolJuridicalLimitBegin) < 0)
                {
                    System.Windows.MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    // Keeps the lower half and dash as stored.
                    _protocolJuridicalLimit = _protocolJuridicalLimit != null && _protocolJuridicalLimit.IndexOf("-") != -1 ? _protocolJuridicalLimit.Substring(0, _protocolJuridicalLimit.IndexOf("-") + 1) : "-";
                    _view.ClearTextEdit("textEditProtocolJuridicalE");
                }

                else
                {
                    // Appends the value after "lower-" and uppercases, completing the range
                    // string.
                    _protocolJuridicalLimit = ((_protocolJuridicalLimit != null && _protocolJuridicalLimit.IndexOf("-") != -1 ? _protocolJuridicalLimit.Substring(0, _protocolJuridicalLimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }
                OnPropertyChanged(() => ProtocolJuridicalLimitEnd);
            }
        }


        /// <summary>
        /// Pass-through to ClientOptionManager.FileFolder; nothing is cached in the view model, so
        /// reads always reflect the manager's current value.
        /// </summary>
        public string FileFolder
        {
            get { return ClientOptionManager.FileFolder; }
            set
            {
                // The inequality check skips Save when the view writes back the same value; no
                // property-changed event is raised, so other bindings to this property are not
                // refreshed.
                if (ClientOptionManager.FileFolder != value)
                {
                    ClientOptionManager.FileFolder = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Each option below follows the same pattern: read from ClientOptionManager, and on a
        /// changed value assign then call Save.
        /// </summary>
        public bool IsQrCodeFullSum
        {
            get { return ClientOptionManager.IsQrCodeFullSum; }
            set
            {
                // Save follows every single change, so toggling several options in a row saves
                // once per toggle.
                if (ClientOptionManager.IsQrCodeFullSum != value)
                {
                    ClientOptionManager.IsQrCodeFullSum = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Boolean option stored in ClientOptionManager.IsQrCodeShortAddress; it is saved only when
        /// the value changes.
        /// </summary>
        public bool IsQrCodeShortAddress
        {
            get { return ClientOptionManager.IsQrCodeShortAddress; }
            set
            {
                if (ClientOptionManager.IsQrCodeShortAddress != value)
                {
                    ClientOptionManager.IsQrCodeShortAddress = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same write-and-save-on-change pattern as the other options.
        /// </summary>
        public bool IsSmallQRCode
        {
            get { return ClientOptionManager.IsSmallQRCode; }
            set
            {
                if (ClientOptionManager.IsSmallQRCode != value)
                {
                    ClientOptionManager.IsSmallQRCode = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same write-and-save-on-change pattern, applied to ClientOptionManager.DeleteSpaceGRZ.
        /// </summary>
        public bool DeleteSpaceGRZ
        {
            get { return ClientOptionManager.DeleteSpaceGRZ; }
            set
            {
                if (ClientOptionManager.DeleteSpaceGRZ != value)
                {
                    ClientOptionManager.DeleteSpaceGRZ = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Setting read from and written to ClientOptionManager.IsCarIssueYearRequired.
        /// </summary>
        public bool IsCarIssueYearRequired
        {
            get { return ClientOptionManager.IsCarIssueYearRequired; }
            set
            {
                if (ClientOptionManager.IsCarIssueYearRequired != value)
                {
                    ClientOptionManager.IsCarIssueYearRequired = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Setting read from and written to ClientOptionManager.IsShortReasonIssueInPrintSVR.
        /// </summary>
        public bool IsShortReasonIssueInPrintSVR
        {
            get { return ClientOptionManager.IsShortReasonIssueInPrintSVR; }
            set
            {
                if (ClientOptionManager.IsShortReasonIssueInPrintSVR != value)
                {
                    ClientOptionManager.IsShortReasonIssueInPrintSVR = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Integer option; the value is passed through with no range check, so any int, including
        /// zero or negative, is stored and saved.
        /// </summary>
        public int ResolutionActivateDate
        {
            get { return ClientOptionManager.ResolutionActivateDate; }
            set
            {
                if (ClientOptionManager.ResolutionActivateDate != value)
                {
                    ClientOptionManager.ResolutionActivateDate = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Integer option passed through unchecked, like ResolutionActivateDate.
        /// </summary>
        public int MaxLengthPurposeQRCode
        {
            get { return ClientOptionManager.MaxLengthPurposeQRCode; }
            set
            {
                if (ClientOptionManager.MaxLengthPurposeQRCode != value)
                {
                    ClientOptionManager.MaxLengthPurposeQRCode = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Boolean pass-through to ClientOptionManager.IsSelectTopInRegistrationTab.
        /// </summary>
        public bool IsSelectTopInRegistrationTab
        {
            get { return ClientOptionManager.IsSelectTopInRegistrationTab; }
            set
            {
                if (ClientOptionManager.IsSelectTopInRegistrationTab != value)
                {
                    ClientOptionManager.IsSelectTopInRegistrationTab = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Boolean pass-through to ClientOptionManager.ShowPersonDataForm, saved only when the
        /// value changes.
        /// </summary>
        public bool ShowPersonDataForm
        {
            get { return ClientOptionManager.ShowPersonDataForm; }
            set
            {
                if (ClientOptionManager.ShowPersonDataForm != value)
                {
                    ClientOptionManager.ShowPersonDataForm = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Boolean pass-through to ClientOptionManager.IsIssueLamBag.
        /// </summary>
        public bool IsIssueLamBag
        {
            get { return ClientOptionManager.IsIssueLamBag; }
            set
            {
                if (ClientOptionManager.IsIssueLamBag != value)
                {
                    ClientOptionManager.IsIssueLamBag = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Boolean pass-through to ClientOptionManager.UsePhotocopy.
        /// </summary>
        public bool UsePhotocopy
        {
            get { return ClientOptionManager.UsePhotocopy; }
            set
            {
                if (ClientOptionManager.UsePhotocopy != value)
                {
                    ClientOptionManager.UsePhotocopy = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Boolean pass-through to ClientOptionManager.AllowOtherPersonOperation.
        /// </summary>
        public bool AllowOtherPersonOperation
        {
            get { return ClientOptionManager.AllowOtherPersonOperation; }
            set
            {
                if (ClientOptionManager.AllowOtherPersonOperation != value)
                {
                    ClientOptionManager.AllowOtherPersonOperation = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Boolean pass-through to ClientOptionManager.CheckFine.
        /// </summary>
        public bool CheckFine
        {
            get { return ClientOptionManager.CheckFine; }
            set
            {
                if (ClientOptionManager.CheckFine != value)
                {
                    ClientOptionManager.CheckFine = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Boolean pass-through to ClientOptionManager.FillKppAndBridgeNotConsider.
        /// </summary>
        public bool FillKppAndBridgeNotConsider
        {
            get { return ClientOptionManager.FillKppAndBridgeNotConsider; }
            set
            {
                if (ClientOptionManager.FillKppAndBridgeNotConsider != value)
                {
                    ClientOptionManager.FillKppAndBridgeNotConsider = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Boolean pass-through to ClientOptionManager.ShowPhotoInPersonDataForm.
        /// </summary>
        public bool ShowPhotoInPersonDataForm
        {
            get { return ClientOptionManager.ShowPhotoInPersonDataForm; }
            set
            {
                if (ClientOptionManager.ShowPhotoInPersonDataForm != value)
                {
                    ClientOptionManager.ShowPhotoInPersonDataForm = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Boolean pass-through to ClientOptionManager.AddSpecialMarkInTempRegistration.
        /// </summary>
        public bool AddSpecialMarkInTempRegistration
        {
            get { return ClientOptionManager.AddSpecialMarkInTempRegistration; }
            set
            {
                if (ClientOptionManager.AddSpecialMarkInTempRegistration != value)
                {
                    ClientOptionManager.AddSpecialMarkInTempRegistration = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Boolean pass-through to ClientOptionManager.OpenRegistrationFormAfterRegistration.
        /// </summary>
        public bool OpenRegistrationFormAfterRegistration
        {
            get { return ClientOptionManager.OpenRegistrationFormAfterRegistration; }
            set
            {
                if (ClientOptionManager.OpenRegistrationFormAfterRegistration != value)
                {
                    ClientOptionManager.OpenRegistrationFormAfterRegistration = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Boolean pass-through to ClientOptionManager.OpenOperationFormAfterAddedPerson.
        /// </summary>
        public bool OpenOperationFormAfterAddedPerson
        {
            get { return ClientOptionManager.OpenOperationFormAfterAddedPerson; }
            set
            {
                if (ClientOptionManager.OpenOperationFormAfterAddedPerson != value)
                {
                    ClientOptionManager.OpenOperationFormAfterAddedPerson = value;
                    ClientOptionManager.Save();
                }
            }
        }

		/// <summary>
		/// Bound under a different name from the manager setting it wraps,
		/// FullAddressInCertificate, so renaming either side must keep this mapping intact.
		/// </summary>
		public bool PrintFullAddressInCertificate
		{
			get { return ClientOptionManager.FullAddressInCertificate; }
			set
			{
				if (ClientOptionManager.FullAddressInCertificate != value)
				{
					ClientOptionManager.FullAddressInCertificate = value;
					ClientOptionManager.Save();
				}
			}
		}
    }
}
