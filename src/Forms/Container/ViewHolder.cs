/*
 * Pairs a user control with a lookup name and a Side number, so views can be kept in a collection
 * and found by name. Equality goes by Name alone, which lets IEquatable-based searches such as
 * List.Contains find a holder by its name. ReloadResources hands a new culture to the wrapped
 * control by casting it to the concrete type that the name selects.
 */
using IO_RS485.Connection.View;
using IO_RS485.Forms.View;
using System;
using System.Windows.Forms;

namespace IO_RS485.Forms.Container
{
    public class ViewHolder : IEquatable<ViewHolder>
    {
        #region Properties

        public String Name { get; set; }

        public UserControl UserControl { get; set; }

        public int Side { get; set; }

        #endregion Properties


        #region Constructor

        public ViewHolder(String Name, UserControl UserControl, int Side)
        {
            this.Name = Name;
            this.UserControl = UserControl;
            this.Side = Side;

        }

        #endregion Constructor


        #region Methods

        public bool Equals(ViewHolder View)
        {
            if (View == null)
            {
                return false;
            }
            // Name must be non-null on this instance; two holders with the same name but different
            // controls count as equal.
            return (this.Name.Equals(View.Name));
        }

        public void ReloadResources(System.Globalization.CultureInfo CultureInfo)
        {
            // The name must match the control's type. For example, Name "AboutControl" wrapping
            // any other control type throws InvalidCastException, and an unknown name does
            // nothing.
            switch (this.Name)
            {
                case "ConnectionControl":
                    {
                        ((Connection.View.ConnectionControl)this.UserControl).ReloadResources(CultureInfo);
                        break;
                    }
                case "CommunicationLogControl":
                    {
                        ((Log.View.CommunicationLogControl)this.UserControl).ReloadResources(CultureInfo);
                        break;
                    }
                case "RegisterControl":
                    {
                        ((Forms.View.RegisterControl)this.UserControl).ReloadResources(CultureInfo);
                        break;
                    }
                case "AboutControl":
                    {
                        ((Forms.View.AboutControl)this.UserControl).ReloadResources(CultureInfo);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        #endregion Methods

    }
}
