/*
 * Reads and rewrites rows of the MySQL table queuerecordhis through one shared connection and
 * transaction. TryLoadqueuerecordhisByID runs a parameterised SELECT and copies each column of the
 * matching row into a new queuerecordhis by column name. LoadqueuerecordhisByID wraps it and turns
 * a missing row into an error. Each Update method replaces one column's old value with a new value
 * in every row that holds the old value, and returns the row count from ExecuteNonQuery. Every
 * method runs its command at once on the conn and trans fields, so those fields must hold an open
 * connection before any call.
 */
using System;
using System.Collections.Generic;
using LogHelper;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    /// <summary>
    /// MySQL implementation of the ObjectProxy overrides for queuerecordhis. The load and update
    /// methods build MySqlCommand objects on the same two fields rather than opening connections of
    /// their own.
    /// </summary>
    public class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Connection shared by every command in the class. ExecuteReader and ExecuteNonQuery run
        /// on it directly, so it must already be open when a method is called.
        /// </summary>
        private MySqlConnection conn;
        /// <summary>
        /// Transaction passed to every command, so reads and updates made through this object share
        /// one unit of work. Committing or rolling it back is not done by any method here.
        /// </summary>
        private MySqlTransaction trans;

        /// <summary>
        /// Returns the record whose ID equals input_ID, or null when none is found. A row that
        /// fails to map throws after the error is logged.
        /// </summary>
        public override queuerecordhis TryLoadqueuerecordhisByID(string input_ID)
        {
            // Names every column explicitly instead of using SELECT *. The row is mapped by field
            // name below, so the order of the names here does not matter, but each name read in
            // the loop must appear in this list. The tabs and line breaks are only layout.
            const string text =
                "SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinID`\r\n\t\t\t\t, `WinName`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `WaitTime`\r\n\t\t\t\t, `ProcessTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsProcessed`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `CallTime`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `IsFinish`\r\n\t\t\t\t, `FinishTime`\r\n\t\t\t\t, `Evaluation`\r\n\t\t\t\t, `EvaluationTime`\r\n\t\t\t\t, `Sorce`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n \t\t\t\tFROM `queuerecordhis` WHERE `ID`=@ID";
            // Connector/NET accepts '?' as a parameter prefix, so every '@' in the text becomes
            // '?' and `ID`=@ID is sent as `ID`=?ID. The replace touches every '@' in the string,
            // so any literal '@' added to this SQL would also change.
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ID", input_ID)
                    {
                        // The ID is bound as a string parameter and never joined into the SQL
                        // text, so its content cannot change the shape of the query.
                        MySqlDbType = MySqlDbType.String
                    }
                }
            };
            // Stays null unless a row is read, which is how the method reports that no row matched
            // the ID.
            queuerecordhis result = null;
            // Created outside the try block. If the query fails here, there is no reader to close
            // and nothing is logged by this method.
            MySqlDataReader dataReader = cmd.ExecuteReader();
            try
            {
                // Each row read replaces result with a new object. If several rows ever shared one
                // ID, the last row returned would win.
                while (dataReader.Read())
                {
                    // A fresh object for each row, so no values from an earlier row carry over
                    // into the returned record.
                    result = new queuerecordhis();
                    // Fields are fetched by column name and type label through the inherited
                    // helper. The string casts accept null, but the value-type casts below do not.
                    result.ID = (string) GetValueByReaderFieldName(dataReader, "ID", "string");
                    result.Queue = (string) GetValueByReaderFieldName(dataReader, "Queue", "string");
                    result.WinID = (string) GetValueByReaderFieldName(dataReader, "WinID", "string");
                    result.WinName = (string) GetValueByReaderFieldName(dataReader, "WinName", "string");
                    result.UserID = (string) GetValueByReaderFieldName(dataReader, "UserID", "string");
                    result.UserName = (string) GetValueByReaderFieldName(dataReader, "UserName", "string");
                    result.TypeID = (string) GetValueByReaderFieldName(dataReader, "TypeID", "string");
                    result.TypeName = (string) GetValueByReaderFieldName(dataReader, "TypeName", "string");
                    // Casting object to DateTime is an unboxing cast, so the helper must return a
                    // boxed DateTime. A null or any other boxed type throws, and the catch below
                    // handles it.
                    result.CreateTime = (DateTime) GetValueByReaderFieldName(dataReader, "CreateTime", "DateTime");
                    result.StartTime = (DateTime) GetValueByReaderFieldName(dataReader, "StartTime", "DateTime");
                    result.EndTime = (DateTime) GetValueByReaderFieldName(dataReader, "EndTime", "DateTime");
                    // Unboxing to int needs a boxed Int32 exactly. For example, a boxed long
                    // holding 5 would still throw InvalidCastException.
                    result.WaitTime = (int) GetValueByReaderFieldName(dataReader, "WaitTime", "int");
                    result.ProcessTime = (int) GetValueByReaderFieldName(dataReader, "ProcessTime", "int");
                    result.CustomID = (string) GetValueByReaderFieldName(dataReader, "CustomID", "string");
                    result.CustomIDCard = (string) GetValueByReaderFieldName(dataReader, "CustomIDCard", "string");
                    result.CustomName = (string) GetValueByReaderFieldName(dataReader, "CustomName", "string");
                    result.CustomPhone = (string) GetValueByReaderFieldName(dataReader, "CustomPhone", "string");
                    // The flag columns are read as a boxed byte. They are written back through the
                    // Update methods with the Bit parameter type.
                    result.IsProcessed = (byte) GetValueByReaderFieldName(dataReader, "IsProcessed", "byte");
                    result.IsAdd = (byte) GetValueByReaderFieldName(dataReader, "IsAdd", "byte");
                    result.IsCall = (byte) GetValueByReaderFieldName(dataReader, "IsCall", "byte");
                    result.CallTime = (DateTime) GetValueByReaderFieldName(dataReader, "CallTime", "DateTime");
                    result.IsYY = (byte) GetValueByReaderFieldName(dataReader, "IsYY", "byte");
                    result.YYNumber = (string) GetValueByReaderFieldName(dataReader, "YYNumber", "string");
                    result.CheckTime = (DateTime) GetValueByReaderFieldName(dataReader, "CheckTime", "DateTime");
                    result.IsFinish = (byte) GetValueByReaderFieldName(dataReader, "IsFinish", "byte");
                    result.FinishTime = (DateTime) GetValueByReaderFieldName(dataReader, "FinishTime", "DateTime");
                    result.Evaluation = (string) GetValueByReaderFieldName(dataReader, "Evaluation", "string");
                    result.EvaluationTime = (DateTime) GetValueByReaderFieldName(dataReader, "EvaluationTime", "DateTime");
                    result.Sorce = (int) GetValueByReaderFieldName(dataReader, "Sorce", "int");
                    result.QueueLevel = (int) GetValueByReaderFieldName(dataReader, "QueueLevel", "int");
                    result.Remark = (string) GetValueByReaderFieldName(dataReader, "Remark", "string");
                    result.C1 = (string) GetValueByReaderFieldName(dataReader, "C1", "string");
                    result.C2 = (string) GetValueByReaderFieldName(dataReader, "C2", "string");
                    result.C3 = (string) GetValueByReaderFieldName(dataReader, "C3", "string");
                    // N1 to N3 must come back as a boxed decimal. The same unboxing rule applies
                    // as for the int and DateTime fields.
                    result.N1 = (decimal) GetValueByReaderFieldName(dataReader, "N1", "decimal");
                    result.N2 = (decimal) GetValueByReaderFieldName(dataReader, "N2", "decimal");
                    result.N3 = (decimal) GetValueByReaderFieldName(dataReader, "N3", "decimal");
                    result.T1 = (DateTime) GetValueByReaderFieldName(dataReader, "T1", "DateTime");
                    result.T2 = (DateTime) GetValueByReaderFieldName(dataReader, "T2", "DateTime");
                    result.T3 = (DateTime) GetValueByReaderFieldName(dataReader, "T3", "DateTime");
                }
            }
            catch (Exception ex)
            {
                // A failure while mapping a row, such as a cast that doesn't match the column's
                // value, is logged and rethrown, so the caller never receives a partly filled
                // object. Errors from ExecuteReader itself happen before this try block, so they
                // reach the caller.
                Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing in finally frees the connection for the next command even when mapping
                // throws. Connector/NET allows only one open reader per connection.
                dataReader.Close();
            }
            // Returns either a fully mapped record or null. A partial record never escapes,
            // because any mapping error leaves through the rethrow.
            return result;
        }

        /// <summary>
        /// Strict form of the lookup for callers that expect the row to exist. It adds no query of
        /// its own and reuses TryLoad on the same connection and transaction.
        /// </summary>
        public override queuerecordhis LoadqueuerecordhisByID(string input_ID)
        {
            // A row that fails to map throws from TryLoad, so only a missing row gives the
            // "does not exist" error here.
            var result = TryLoadqueuerecordhisByID(input_ID);
            // The message puts the requested ID on a second line, so the failing key appears in
            // the error text.
            if (result == null)
                throw new ExSys("The queuerecordhis does not exist!" + "\r\n" + "ID: " + input_ID);
            return result;
        }

        /// <summary>
        /// Bulk rename of a Queue value. ooo_obj is the value to match and new_obj is the value to
        /// write.
        /// </summary>
        public override int Updatequeuerecordhis_Queue(string ooo_obj, string new_obj)
        {
            // The WHERE matches the old column value, not the record ID. Every row holding ooo_obj
            // is changed, not just one record.
            const string text = "UPDATE `queuerecordhis` SET `Queue`=@new_obj WHERE `Queue`=@ooo_obj";
            // Uses the same '@' to '?' rewrite as the load query. The parameter names here carry
            // no prefix and must match the markers ?new_obj and ?ooo_obj after the rewrite.
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        // Both parameters share this string type. Whether a match is exact or
                        // ignores case depends on the column's collation on the server.
                        MySqlDbType = MySqlDbType.String
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    }
                }
            };
            // Returns the row count that the driver reports for the UPDATE. Zero means no row held
            // ooo_obj; for example, three rows with the old value give a count of 3.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Moves every history row from one window ID to another. For example, ooo_obj "W1" and
        /// new_obj "W2" rewrite all rows whose WinID is "W1".
        /// </summary>
        public override int Updatequeuerecordhis_WinID(string ooo_obj, string new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `WinID`=@new_obj WHERE `WinID`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    }
                }
            };
            // Runs inside trans, so the rename becomes permanent only if that transaction is
            // committed.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Renames WinName across all rows holding the old name. It does not touch WinID, so the
        /// two columns are changed independently.
        /// </summary>
        public override int Updatequeuerecordhis_WinName(string ooo_obj, string new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `WinName`=@new_obj WHERE `WinName`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Changes UserID wherever it equals ooo_obj. UserName in the same rows is left as it was,
        /// and is changed only through its own method.
        /// </summary>
        public override int Updatequeuerecordhis_UserID(string ooo_obj, string new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `UserID`=@new_obj WHERE `UserID`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same bulk rule for UserName. Passing the same value for both arguments matches rows but
        /// writes nothing new.
        /// </summary>
        public override int Updatequeuerecordhis_UserName(string ooo_obj, string new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `UserName`=@new_obj WHERE `UserName`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites TypeID in every matching row. TypeName is updated separately by the next
        /// method.
        /// </summary>
        public override int Updatequeuerecordhis_TypeID(string ooo_obj, string new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `TypeID`=@new_obj WHERE `TypeID`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Bulk change of TypeName, matched on the exact old name.
        /// </summary>
        public override int Updatequeuerecordhis_TypeName(string ooo_obj, string new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `TypeName`=@new_obj WHERE `TypeName`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Matches rows whose CreateTime equals ooo_obj. A DateTime comparison needs the exact
        /// stored value, time part included, or no row is changed.
        /// </summary>
        public override int Updatequeuerecordhis_CreateTime(DateTime ooo_obj, DateTime new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `CreateTime`=@new_obj WHERE `CreateTime`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        // Both DateTime parameters are typed DateTime so the server compares them
                        // as date-time values rather than as text.
                        MySqlDbType = MySqlDbType.DateTime
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.DateTime
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Shifts every row whose StartTime equals the old value to the new value.
        /// </summary>
        public override int Updatequeuerecordhis_StartTime(DateTime ooo_obj, DateTime new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `StartTime`=@new_obj WHERE `StartTime`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.DateTime
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.DateTime
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same exact-match rule for EndTime. Rows whose EndTime differs even slightly from ooo_obj
        /// stay unchanged.
        /// </summary>
        public override int Updatequeuerecordhis_EndTime(DateTime ooo_obj, DateTime new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `EndTime`=@new_obj WHERE `EndTime`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.DateTime
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.DateTime
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces one WaitTime value with another in all rows that hold it. For example, 0 to 30
        /// sets 30 wherever WaitTime is 0.
        /// </summary>
        public override int Updatequeuerecordhis_WaitTime(int ooo_obj, int new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `WaitTime`=@new_obj WHERE `WaitTime`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        // Typed Int32, matching the int read of WaitTime in the load method.
                        MySqlDbType = MySqlDbType.Int32
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.Int32
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same integer bulk update for ProcessTime, typed Int32 on both sides.
        /// </summary>
        public override int Updatequeuerecordhis_ProcessTime(int ooo_obj, int new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `ProcessTime`=@new_obj WHERE `ProcessTime`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.Int32
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.Int32
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites CustomID wherever it equals the old value. It does not check whether new_obj is
        /// already in use by other rows.
        /// </summary>
        public override int Updatequeuerecordhis_CustomID(string ooo_obj, string new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `CustomID`=@new_obj WHERE `CustomID`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Bulk update of CustomIDCard, matched on the full old string.
        /// </summary>
        public override int Updatequeuerecordhis_CustomIDCard(string ooo_obj, string new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `CustomIDCard`=@new_obj WHERE `CustomIDCard`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces CustomName in every row holding the old name. Rows of different customers that
        /// share a name are all changed.
        /// </summary>
        public override int Updatequeuerecordhis_CustomName(string ooo_obj, string new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `CustomName`=@new_obj WHERE `CustomName`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Bulk update of CustomPhone, matched on the exact old string.
        /// </summary>
        public override int Updatequeuerecordhis_CustomPhone(string ooo_obj, string new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `CustomPhone`=@new_obj WHERE `CustomPhone`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets IsProcessed to new_obj in every row whose flag equals ooo_obj. For example, (0, 1)
        /// flips every unprocessed row at once.
        /// </summary>
        public override int Updatequeuerecordhis_IsProcessed(byte ooo_obj, byte new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `IsProcessed`=@new_obj WHERE `IsProcessed`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        // The byte arguments are sent with the Bit parameter type, matching the
                        // byte values read back for the same flag in the load method.
                        MySqlDbType = MySqlDbType.Bit
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.Bit
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same flag update for IsAdd. It works on the whole table, not on a single record.
        /// </summary>
        public override int Updatequeuerecordhis_IsAdd(byte ooo_obj, byte new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `IsAdd`=@new_obj WHERE `IsAdd`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.Bit
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.Bit
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Flips IsCall for every row holding the old flag value. CallTime is not changed with it.
        /// </summary>
        public override int Updatequeuerecordhis_IsCall(byte ooo_obj, byte new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `IsCall`=@new_obj WHERE `IsCall`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.Bit
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.Bit
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Exact-match update of CallTime. It is independent of the IsCall flag.
        /// </summary>
        public override int Updatequeuerecordhis_CallTime(DateTime ooo_obj, DateTime new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `CallTime`=@new_obj WHERE `CallTime`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.DateTime
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.DateTime
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Bulk change of the IsYY flag, sent as Bit like the other flags.
        /// </summary>
        public override int Updatequeuerecordhis_IsYY(byte ooo_obj, byte new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `IsYY`=@new_obj WHERE `IsYY`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.Bit
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.Bit
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites YYNumber in every row whose value equals ooo_obj.
        /// </summary>
        public override int Updatequeuerecordhis_YYNumber(string ooo_obj, string new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `YYNumber`=@new_obj WHERE `YYNumber`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.String
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Exact-match update of CheckTime. As with the other DateTime columns, the old value must
        /// equal the stored one exactly.
        /// </summary>
        public override int Updatequeuerecordhis_CheckTime(DateTime ooo_obj, DateTime new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `CheckTime`=@new_obj WHERE `CheckTime`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.DateTime
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.DateTime
                    }
                }
            };
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets IsFinish in all rows that hold the old value. For example, (0, 1) marks every
        /// unfinished row as finished. FinishTime is left unchanged.
        /// </summary>
        public override int Updatequeuerecordhis_IsFinish(byte ooo_obj, byte new_obj)
        {
            const string text = "UPDATE `queuerecordhis` SET `IsFinish`=@new_obj WHERE `IsFinish`=@ooo_obj";
            var cmd = new MySqlCommand(text.Replace("@", "?"), conn, trans)
            {
                Parameters =
                {
                    new MySqlParameter("ooo_obj", ooo_obj)
                    {
                        MySqlDbType = MySqlDbType.Bit
                    },
                    new MySqlParameter("new_obj", new_obj)
                    {
                        MySqlDbType = MySqlDbType.Bit
                    }
                }
            };
            // Like every Update method here, it returns the affected count and leaves committing
            // to whoever controls trans.
            return cmd.ExecuteNonQuery();
        }
    }
}
