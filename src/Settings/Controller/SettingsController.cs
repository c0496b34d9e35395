/*
 * Copies values between a settings model and a list of WinForms controls by reflection. Each
 * public property of the model's runtime type is paired with the first control whose
 * AccessibleName equals the property name. The property type decides the control kind: int maps to
 * a ComboBox index, uint to a NumericUpDown, string to a TextBox, and bool to a CheckBox or
 * RadioButton. LoadSettings fills the controls from the model. SaveSettings reads the controls
 * back and then has the model persist itself.
 */
using IO_RS485.Settings.Model;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace IO_RS485.Settings.Controller
{
    public class SettingsController
    {
        /// <summary>
        /// Maps Setings to GUI
        /// </summary>
        /// <param name="FillRequiredControls"></param>
        /// <param name="SettingsModel"></param>
        public void LoadSettings(List<Control> FillRequiredControls, SettingsModel SettingsModel)
        {
            // Uses the runtime type, so properties declared on the concrete subclass are found,
            // not only those of SettingsModel.
            System.Type objGeneralSettingsType = SettingsModel.GetType();
            PropertyInfo[] propList = objGeneralSettingsType.GetProperties();

            foreach (PropertyInfo prop in propList)
            {
                int i = 0;

                // This is a linear search by AccessibleName. Element 0 is read before the count is
                // checked, so the list needs at least one control. If no name matches, i ends
                // equal to Count and the property is skipped below. If two controls share a name,
                // the first one wins.
                while (FillRequiredControls[i].AccessibleName != prop.Name)
                {
                    i++;
                    if (FillRequiredControls.Count <= i)
                    {
                        break;
                    }
                }

                if (FillRequiredControls.Count > i)
                {
                    // Each cast assumes the matched control is of the kind its property type
                    // implies; a mismatch throws InvalidCastException. Properties of other types
                    // are left alone. Example: Baudrate, stored by default as 4, selects item 4 of
                    // the ComboBox named Baudrate. RS485Address 254 sets that NumericUpDown to
                    // 254, which must lie within its Minimum and Maximum.
                    if (prop.PropertyType == typeof(int))
                    {
                        ((ComboBox)FillRequiredControls[i]).SelectedIndex = (int)prop.GetValue(SettingsModel, null);
                    }
                    else if (prop.PropertyType == typeof(uint))
                    {
                        ((NumericUpDown)FillRequiredControls[i]).Value = (uint)prop.GetValue(SettingsModel, null);
                    }
                    else if (prop.PropertyType == typeof(string))
                    {
                        ((TextBox)FillRequiredControls[i]).Text = (string)prop.GetValue(SettingsModel, null);
                    }
                    else if (prop.PropertyType == typeof(bool))
                    {
                        // This is an exact type test, so any control that is not exactly CheckBox,
                        // including a CheckBox subclass, takes the RadioButton cast.
                        if (FillRequiredControls[i].GetType() == typeof(CheckBox))
                        {
                            ((CheckBox)FillRequiredControls[i]).Checked = (bool)prop.GetValue(SettingsModel, null);
                        }
                        else
                        {
                            ((RadioButton)FillRequiredControls[i]).Checked = (bool)prop.GetValue(SettingsModel, null);
                        }
                    }
                }
                else
                {
                    i = 0;
                }
            }
        }

        /// <summary>
        /// Maps GUI to Settings
        /// </summary>
        /// <param name="FillRequiredControls"></param>
        /// <param name="SettingsModel"></param>
        public void SaveSettings(List<Control> FillRequiredControls, SettingsModel SettingsModel)
        {
            System.Type objGeneralSettingsType = SettingsModel.GetType();
            PropertyInfo[] propList = objGeneralSettingsType.GetProperties();

            foreach (PropertyInfo prop in propList)
            {
                int i = 0;

                while (FillRequiredControls[i].AccessibleName != prop.Name)
                {
                    i++;
                    if (FillRequiredControls.Count <= i)
                    {
                        break;
                    }
                }

                if (FillRequiredControls.Count > i)
                {
                    if (prop.PropertyType == typeof(int))
                    {
                        // An unselected ComboBox yields -1. If that happens for Language,
                        // SettingsGeneral later treats the stored -1 as a request to pick the
                        // language from the operating system culture.
                        prop.SetValue(SettingsModel, ((ComboBox)FillRequiredControls[i]).SelectedIndex, null);
                    }
                    else if (prop.PropertyType == typeof(uint))
                    {
                        // The decimal-to-uint cast drops any fraction, so 254.7 is stored as 254,
                        // and it throws OverflowException for negative values.
                        prop.SetValue(SettingsModel, (uint)((NumericUpDown)FillRequiredControls[i]).Value, null);
                    }
                    else if (prop.PropertyType == typeof(string))
                    {
                        prop.SetValue(SettingsModel, ((TextBox)FillRequiredControls[i]).Text, null);
                    }
                    else if (prop.PropertyType == typeof(bool))
                    {
                        if (FillRequiredControls[i].GetType() == typeof(CheckBox))
                        {
                            prop.SetValue(SettingsModel, ((CheckBox)FillRequiredControls[i]).Checked, null);
                        }
                        else
                        {
                            prop.SetValue(SettingsModel, ((RadioButton)FillRequiredControls[i]).Checked, null);
                        }
                    }
                }
                else
                {
                    i = 0;
                }
            }
            // Runs only after every matched property has been copied, so the model persists the
            // values just read from the controls.
            SettingsModel.SaveSettings();
        }
    }
}
