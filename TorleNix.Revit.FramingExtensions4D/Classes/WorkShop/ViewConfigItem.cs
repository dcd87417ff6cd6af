/*
 * Renames a Revit view to the prefix plus the name, optionally trying numbered substitute names
 * when the requested one does not take, and logs a failure through the assembly error log unless
 * logging is turned off. Returns true when there is nothing to rename or the final name equals the
 * requested one, and false otherwise.
 */
using System;
using Autodesk.Revit.DB;
using TorleNix.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using TorleNix.Revit.FramingExtensions4D.Resources.ML;
using TorleNix.WorkshopDrawings.Assembly.Log;
using TorleNix.ElementUtils;

namespace TorleNix.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {

        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                // A missing view or an empty target name counts as success, so the caller goes on.
                if (view == null) return true;
                if (string.IsNullOrWhiteSpace(viewNamePrefix + name)) return true; // не меняем имя, если нового имени нет
                if (tryToSetOtherNameIfFailedToSetPassedOne)
                {
                    var actualName = name; // действующее имя вида, которое мы будем использовать
                    // Если имя оканчивается на число, для избежания совпадения с существующим именем, мы отнимим это число:
                    var nameWithoutEndingDigits = actualName;
                    // Strips trailing digits but keeps at least one character, so "Section 12"
                    // becomes "Section " while "123" becomes "1".
                    while (nameWithoutEndingDigits.Length > 1 && Char.IsDigit(nameWithoutEndingDigits[nameWithoutEndingDigits.Length - 1]))
                        nameWithoutEndingDigits = nameWithoutEndingDigits.Substring(0, nameWithoutEndingDigits.Length - 1);
                    // Makes up to 50 attempts; for "Section 12" the candidates run "Section 12",
                    // "Section 1", "Section 2", and so on.
                    for (int i = 1; i <= 50 /*Начинаем подбирать имя*/; i++)
                    {
                        // If a rename throws, the next candidate is the original name plus the
                        // counter, with no space and the original digits kept.
                        try
                        {
                            view.SetViewName(viewNamePrefix + actualName);
                            if (view.GetViewName() == viewNamePrefix + actualName) break;
                            if (nameWithoutEndingDigits[nameWithoutEndingDigits.Length - 1] != ' ') nameWithoutEndingDigits += " ";
                            actualName = nameWithoutEndingDigits + i;
                        }
                        catch { actualName = name + i; }
                    }
                }
                else
                {
                    view.SetViewName(viewNamePrefix + name);
                }

                // The check uses the requested name, so a substitute name applied by the loop also
                // returns false and adds a log entry.
                if (view.GetViewName() != viewNamePrefix + name)
                {
                    if (addErrorsToLog)
                        AssemblyErrorLoger.Log(
                        ReportItemType.CANT_CREATE_VIEW, view,
                        string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                    return false;
                }
            }
            catch
            {
                // Any exception from renaming or reading the name is logged the same way and
                // returns false.
                if (addErrorsToLog)
                    AssemblyErrorLoger.Log(
                    ReportItemType.CANT_CREATE_VIEW, view,
                    string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                return false;
            }
            return true;
        }

    }
}
