/*
 * Reads the register configuration tables of a SQLite file kept in a Database folder beside the
 * program and turns each row into a model object. Every reader builds its own connection through
 * GetConnection, opens it, selects a whole table and closes it in finally, so no connection
 * outlives a call. Numeric columns are read as text and parsed, with -1 standing for any value
 * that does not parse. A SQLiteException is written to standard error, and the rows read before it
 * are still returned. Encrypt sets on the file the same password that GetConnection puts in its
 * connection string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Reflection;
using IO_RS485.Database.Model;

namespace IO_RS485.Database.Controller
{
    /// <summary>
    /// Holds no fields, so its methods share no state and can be called in any order.
    /// </summary>
    public static class RegisterDatabaseController
    {
        /// <summary>
        /// Returns a new connection that is not yet open; the caller owns it and must open and
        /// close it. The file is Database\RegistersDatabase.db under the entry assembly's folder.
        /// </summary>
        public static SQLiteConnection GetConnection()
        {
            // The folder of the entry assembly: its path is cut at the last directory separator,
            // which is a backslash on Windows and a slash elsewhere.
            string FilePath = Assembly.GetEntryAssembly().Location.Substring(0, Assembly.GetEntryAssembly().Location.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            // Page Size only takes effect when SQLite creates a new file; the Password key is the
            // one Encrypt sets.
            string ConnectionString = "Data Source=" + FilePath + "\\Database\\RegistersDatabase.db;Version=3;Page Size=1024;Password=<database-password>;";
            return new SQLiteConnection(ConnectionString);
        }

        /// <summary>
        /// Tries twice to set the file's password. The first try goes through GetConnection, which
        /// opens a file that already has this password. After any exception, the second try
        /// connects with no password, which opens a file not yet keyed. Calling it on a file that
        /// is already keyed just sets the same password again.
        /// </summary>
        public static void Encrypt()
        {
            SQLiteConnection Connection = GetConnection();
            try
            {
                Connection.Open();
                // ChangePassword needs an open connection and rekeys the whole file.
                Connection.ChangePassword("<database-password>");
                Connection.Close();
            }
            catch
            {
                // Any exception lands here, not only a wrong password; a failure on this second
                // attempt propagates to the caller. The first connection is closed before it is
                // replaced.
                Connection.Close();
                string FilePath = Assembly.GetEntryAssembly().Location.Substring(0, Assembly.GetEntryAssembly().Location.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                // Same path as GetConnection but with no Password key, so an unkeyed file opens.
                string ConnectionString = "Data Source=" + FilePath + "\\Database\\RegistersDatabase.db;Version=3;Page Size=1024;";
                Connection = new SQLiteConnection(ConnectionString);
                Connection.Open();
                Connection.ChangePassword("<database-password>");
                Connection.Close();

            }
        }

        /// <summary>
        /// Maps each Register row to a RegisterModel. The AddressID and AccessID fields each hold
        /// several IDs separated by semicolons, and each item is parsed on its own: "3;x;5" gives
        /// [3, -1, 5]. An empty or NULL field gives [-1], because Split returns one empty item that
        /// fails to parse. The list length is always the separator count plus one.
        /// </summary>
        public static List<RegisterModel> GetRegisters(System.Globalization.CultureInfo CultureInfo)
        {
            string[] StringArray;

            List<RegisterModel> RegisterList = new List<RegisterModel>();

            SQLiteConnection Connection = GetConnection();

            string SelectQuery = "select * from Register";
            SQLiteCommand Command = new SQLiteCommand(SelectQuery, Connection);
            try
            {
                Connection.Open();
                SQLiteDataReader SqlDataReader = Command.ExecuteReader();
                while (SqlDataReader.Read())
                {
                    RegisterModel Temp = new RegisterModel();

                    // A NULL column becomes an empty string, because DBNull converts to
                    // String.Empty; trailing whitespace is then cut from the name.
                    Temp.Name = SqlDataReader["RegisterName"].ToString().TrimEnd();

                    int Result;
                    // Same rule for every single-value column here: NULL or non-numeric text
                    // becomes -1, so callers cannot tell a stored -1 from a bad value.
                    Temp.IntervalID = Int32.TryParse(SqlDataReader["IntervalID"].ToString(), out Result) ? Result : -1;

                    StringArray = SqlDataReader["AddressID"].ToString().Split(';');
                    foreach (String Item in StringArray)
                        Temp.AddressIDList.Add(Int32.TryParse(Item, out Result) ? Result : -1);

                    StringArray = SqlDataReader["AccessID"].ToString().Split(';');
                    foreach (String Item in StringArray)
                        Temp.AccessIDList.Add(Int32.TryParse(Item, out Result) ? Result : -1);

                    Temp.ReadInterval = Int32.TryParse(SqlDataReader["ReadInterval"].ToString(), out Result) ? Result : -1;

                    Temp.BlockID = Int32.TryParse(SqlDataReader["BlockID"].ToString(), out Result) ? Result : -1;

                    RegisterList.Add(Temp);
                }
            }
            catch (SQLiteException Exception)
            {
                Console.Error.WriteLine(Exception.Message);
            }
            finally
            {
                Connection.Close();
            }
            return RegisterList;
        }

        /// <summary>
        /// Maps each Interval row to an IntervalModel, taking ID, Min, Max and Default from the ID,
        /// Minimum, Maximum and Default columns, with -1 for any value that does not parse.
        /// </summary>
        public static List<IntervalModel> GetIntervals()
        {
            List<IntervalModel> IntervalList = new List<IntervalModel>();

            SQLiteConnection Connection = GetConnection();

            string SelectQuery = "select * from Interval";
            SQLiteCommand Command = new SQLiteCommand(SelectQuery, Connection);
            try
            {
                Connection.Open();
                SQLiteDataReader SqlDataReader = Command.ExecuteReader();
                while (SqlDataReader.Read())
                {
                    IntervalModel Temp = new IntervalModel();

                    int Result;

                    Temp.ID = Int32.TryParse(SqlDataReader["ID"].ToString(), out Result) ? Result : -1;
                    Temp.Min = Int32.TryParse(SqlDataReader["Minimum"].ToString(), out Result) ? Result : -1;
                    Temp.Max = Int32.TryParse(SqlDataReader["Maximum"].ToString(), out Result) ? Result : -1;
                    Temp.Default = Int32.TryParse(SqlDataReader["Default"].ToString(), out Result) ? Result : -1;

                    IntervalList.Add(Temp);
                }
                // Runs only when every row was read; after an exception, control goes straight to
                // catch and finally.
                SqlDataReader.Close();
            }
            catch (SQLiteException Exception)
            {
                Console.Error.WriteLine(Exception.Message);
            }
            finally
            {
                Connection.Close();
            }
            return IntervalList;
        }

        /// <summary>
        /// Maps each AccessType row to an AccessModel; unlike register names, the AccessTypeName
        /// text is kept as stored, with no trimming.
        /// </summary>
        public static List<AccessModel> GetAccessTypes()
        {
            List<AccessModel> AccessList = new List<AccessModel>();

            SQLiteConnection Connection = GetConnection();

            string SelectQuery = "select * from AccessType";
            SQLiteCommand Command = new SQLiteCommand(SelectQuery, Connection);
            try
            {
                Connection.Open();
                SQLiteDataReader SqlDataReader = Command.ExecuteReader();
                while (SqlDataReader.Read())
                {
                    AccessModel Temp = new AccessModel();

                    int Result;

                    Temp.ID = Int32.TryParse(SqlDataReader["ID"].ToString(), out Result) ? Result : -1;
                    Temp.Name = SqlDataReader["AccessTypeName"].ToString();

                    AccessList.Add(Temp);
                }
                SqlDataReader.Close();
            }
            catch (SQLiteException Exception)
            {
                Console.Error.WriteLine(Exception.Message);
            }
            finally
            {
                Connection.Close();
            }
            return AccessList;
        }

        /// <summary>
        /// Maps each AddressType row to an AddressTypeModel; GetAddresses calls it to resolve each
        /// address's type.
        /// </summary>
        public static List<AddressTypeModel> GetAddressType()
        {
            List<AddressTypeModel> AddressTypeList = new List<AddressTypeModel>();

            SQLiteConnection Connection = GetConnection();

            string SelectQuery = "select * from AddressType";
            SQLiteCommand Command = new SQLiteCommand(SelectQuery, Connection);

            try
            {
                Connection.Open();
                SQLiteDataReader SqlDataReader = Command.ExecuteReader();
                while (SqlDataReader.Read())
                {
                    AddressTypeModel Temp = new AddressTypeModel();

                    int Result;

                    Temp.ID = Int32.TryParse(SqlDataReader["ID"].ToString(), out Result) ? Result : -1;
                    Temp.AddressTypeName = SqlDataReader["AddressTypeName"].ToString();
                    Temp.AddressType = Int32.TryParse(SqlDataReader["AddressType"].ToString(), out Result) ? Result : -1;

                    AddressTypeList.Add(Temp);
                }
                SqlDataReader.Close();
            }
            catch (SQLiteException Exception)
            {
                Console.Error.WriteLine(Exception.Message);
            }
            finally
            {
                Connection.Close();
            }
            return AddressTypeList;
        }

        /// <summary>
        /// Maps each Address row to an AddressModel and replaces its AddressTypeID column with the
        /// matching AddressTypeModel object.
        /// </summary>
        public static List<AddressModel> GetAddresses()
        {
            List<AddressModel> AddressList = new List<AddressModel>();

            SQLiteConnection Connection = GetConnection();

            string SelectQuery = "select * from Address";
            SQLiteCommand Command = new SQLiteCommand(SelectQuery, Connection);

            try
            {
                Connection.Open();
                SQLiteDataReader SqlDataReader = Command.ExecuteReader();
                while (SqlDataReader.Read())
                {
                    AddressModel Temp = new AddressModel();

                    int Result;
                    Temp.ID = Int32.TryParse(SqlDataReader["ID"].ToString(), out Result) ? Result : -1;
                    Temp.Address = Int32.TryParse(SqlDataReader["Address"].ToString(), out Result) ? Result : -1;
                    // GetAddressType runs again for every address row, on a second connection
                    // while this reader is open, and Find returns the first type whose ID matches,
                    // or null. For example, AddressTypeID 2 with no type row of ID 2 leaves
                    // AddressType null. An error inside GetAddressType has the same result,
                    // because it then returns an empty list. An unparsable ID becomes -1 and
                    // matches only a type row whose own ID also failed to parse.
                    Temp.AddressType = GetAddressType().Find(x => x.ID == (Int32.TryParse(SqlDataReader["AddressTypeID"].ToString(), out Result) ? Result : -1));
                    AddressList.Add(Temp);
                }
                SqlDataReader.Close();
            }
            catch (SQLiteException Exception)
            {
                Console.Error.WriteLine(Exception.Message);
            }
            finally
            {
                Connection.Close();
            }
            return AddressList;
        }

        /// <summary>
        /// Maps each RegisterBlock row to a RegisterBlockModel holding its ID and BlockNumber, with
        /// -1 for a value that does not parse.
        /// </summary>
        public static List<RegisterBlockModel> GetRegisterBlock()
        {
            List<RegisterBlockModel> RegisterBlockList = new List<RegisterBlockModel>();

            SQLiteConnection Connection = GetConnection();

            string SelectQuery = "select * from RegisterBlock";
            SQLiteCommand Command = new SQLiteCommand(SelectQuery, Connection);
            try
            {
                Connection.Open();
                SQLiteDataReader SqlDataReader = Command.ExecuteReader();
                while (SqlDataReader.Read())
                {
                    RegisterBlockModel Temp = new RegisterBlockModel();

                    int Result;

                    Temp.ID = Int32.TryParse(SqlDataReader["ID"].ToString(), out Result) ? Result : -1;

                    Temp.BlockNumber = Int32.TryParse(SqlDataReader["BlockNumber"].ToString(), out Result) ? Result : -1;

                    RegisterBlockList.Add(Temp);
                }
                SqlDataReader.Close();
            }
            catch (SQLiteException Exception)
            {
                Console.Error.WriteLine(Exception.Message);
            }
            finally
            {
                Connection.Close();
            }
            return RegisterBlockList;
        }
    }
}
