/*
 * Provides the MySQL versions of the delete-by-column and load-by-column calls for the
 * queuecustomer table, as one part of a partial class that overrides ObjectProxy. Each method
 * builds one SQL statement and runs it through a MySqlCommand on the class's shared conn and
 * trans, so it takes part in whatever transaction the proxy currently holds. Delete methods return
 * the affected-row count from ExecuteNonQuery. Load methods stream rows through a MySqlDataReader
 * and map each column through GetValueByReaderFieldName into a new queuecustomer. Read errors are
 * logged rather than thrown, so callers may get back a partial list.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using MySql.Data;
using LogHelper;

namespace Queue.Helper{
 public partial class MySqlObjectProxy: ObjectProxy{
    /// <summary>
    /// Deletes every row whose C1 equals the argument exactly and returns how many rows went; a
    /// value matching nothing gives 0, and several matching rows are all removed in one statement.
    /// </summary>
    public override int DeletequeuecustomersByC1(string input_C1 ){
      // The SQL is written with @ placeholders and then every @ is swapped for ?, the parameter
      // prefix this MySQL connector binds; any literal @ added to this text later would be
      // rewritten too.
      string sql=
          @"DELETE FROM `queuecustomer` WHERE `C1`=@C1".Replace("@","?");
      // Passing trans ties the delete to the proxy's open transaction, so it is only permanent
      // once that transaction commits.
      MySqlCommand cmd=new MySqlCommand(sql,conn,trans);
          // The parameter name carries no prefix and must match the C1 placeholder left after the
          // swap, so "?C1" binds to it.
          MySqlParameter p_C1=new MySqlParameter("C1",input_C1);
          // Forcing the String type sends the value as text whatever its content, which keeps the
          // comparison a string comparison on the server.
          p_C1.MySqlDbType=MySqlDbType.String;
          cmd.Parameters.Add(p_C1);
      // ExecuteNonQuery reports the rows the server deleted, which is the count returned to the
      // caller.
      return cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Same pattern as the C1 delete, matched on C2 instead.
    /// </summary>
    public override int DeletequeuecustomersByC2(string input_C2 ){
      string sql=
          @"DELETE FROM `queuecustomer` WHERE `C2`=@C2".Replace("@","?");
      MySqlCommand cmd=new MySqlCommand(sql,conn,trans);
          MySqlParameter p_C2=new MySqlParameter("C2",input_C2);
          p_C2.MySqlDbType=MySqlDbType.String;
          cmd.Parameters.Add(p_C2);
      return cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Same pattern as the C1 delete, matched on C3 instead.
    /// </summary>
    public override int DeletequeuecustomersByC3(string input_C3 ){
      string sql=
          @"DELETE FROM `queuecustomer` WHERE `C3`=@C3".Replace("@","?");
      MySqlCommand cmd=new MySqlCommand(sql,conn,trans);
          MySqlParameter p_C3=new MySqlParameter("C3",input_C3);
          p_C3.MySqlDbType=MySqlDbType.String;
          cmd.Parameters.Add(p_C3);
      return cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Deletes rows whose N1 equals the given decimal; the value is bound as Decimal, so 5 and 5.00
    /// name the same number rather than differing as text would.
    /// </summary>
    public override int DeletequeuecustomersByN1(decimal input_N1 ){
      string sql=
          @"DELETE FROM `queuecustomer` WHERE `N1`=@N1".Replace("@","?");
      MySqlCommand cmd=new MySqlCommand(sql,conn,trans);
          MySqlParameter p_N1=new MySqlParameter("N1",input_N1);
          // Binding as Decimal keeps the exact decimal value; a binary floating type could turn a
          // value such as 0.1 into a near miss that fails the equality test.
          p_N1.MySqlDbType=MySqlDbType.Decimal;
          cmd.Parameters.Add(p_N1);
      return cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Same as the N1 delete, matched on N2.
    /// </summary>
    public override int DeletequeuecustomersByN2(decimal input_N2 ){
      string sql=
          @"DELETE FROM `queuecustomer` WHERE `N2`=@N2".Replace("@","?");
      MySqlCommand cmd=new MySqlCommand(sql,conn,trans);
          MySqlParameter p_N2=new MySqlParameter("N2",input_N2);
          p_N2.MySqlDbType=MySqlDbType.Decimal;
          cmd.Parameters.Add(p_N2);
      return cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Same as the N1 delete, matched on N3.
    /// </summary>
    public override int DeletequeuecustomersByN3(decimal input_N3 ){
      string sql=
          @"DELETE FROM `queuecustomer` WHERE `N3`=@N3".Replace("@","?");
      MySqlCommand cmd=new MySqlCommand(sql,conn,trans);
          MySqlParameter p_N3=new MySqlParameter("N3",input_N3);
          p_N3.MySqlDbType=MySqlDbType.Decimal;
          cmd.Parameters.Add(p_N3);
      return cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Deletes rows whose T1 equals the given DateTime; because the match is an equality, the
    /// stored value must agree with the argument at the precision the column keeps, or no row is
    /// removed.
    /// </summary>
    public override int DeletequeuecustomersByT1(DateTime input_T1 ){
      string sql=
          @"DELETE FROM `queuecustomer` WHERE `T1`=@T1".Replace("@","?");
      MySqlCommand cmd=new MySqlCommand(sql,conn,trans);
          MySqlParameter p_T1=new MySqlParameter("T1",input_T1);
          // Bound as DateTime so the server compares it as a date-time value, not as formatted
          // text.
          p_T1.MySqlDbType=MySqlDbType.DateTime;
          cmd.Parameters.Add(p_T1);
      return cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Same as the T1 delete, matched on T2.
    /// </summary>
    public override int DeletequeuecustomersByT2(DateTime input_T2 ){
      string sql=
          @"DELETE FROM `queuecustomer` WHERE `T2`=@T2".Replace("@","?");
      MySqlCommand cmd=new MySqlCommand(sql,conn,trans);
          MySqlParameter p_T2=new MySqlParameter("T2",input_T2);
          p_T2.MySqlDbType=MySqlDbType.DateTime;
          cmd.Parameters.Add(p_T2);
      return cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Same as the T1 delete, matched on T3.
    /// </summary>
    public override int DeletequeuecustomersByT3(DateTime input_T3 ){
      string sql=
          @"DELETE FROM `queuecustomer` WHERE `T3`=@T3".Replace("@","?");
      MySqlCommand cmd=new MySqlCommand(sql,conn,trans);
          MySqlParameter p_T3=new MySqlParameter("T3",input_T3);
          p_T3.MySqlDbType=MySqlDbType.DateTime;
          cmd.Parameters.Add(p_T3);
      return cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Returns every row of the table as queuecustomer objects, in the order the server yields
    /// them, since the query has no ORDER BY; an empty table gives an empty list, not null.
    /// </summary>
    public override List<queuecustomer> Loadqueuecustomers(){
      // The column list spells out the fields the loop below reads by name, so a column added here
      // needs a matching assignment there, and one removed here makes its lookup fail.
      string sql=
          @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer`".Replace("@","?");
      MySqlCommand cmd=new MySqlCommand(sql,conn,trans);
      List<queuecustomer> ls=new List<queuecustomer>();
      // ExecuteReader sits outside the try, so a failure while running the query propagates to the
      // caller instead of being logged, and there is no reader to close.
      MySqlDataReader r=cmd.ExecuteReader();
      try{
          // Read advances one row per pass and returns false after the last, ending the loop.
          while(r.Read()){
              // A fresh object per row keeps list entries from sharing state.
              queuecustomer record=new queuecustomer();
              // Each column goes through GetValueByReaderFieldName with a type name, and the
              // result is unboxed with a cast; an unboxing cast succeeds only when the boxed value
              // is exactly that type.
              record.ID=(string)GetValueByReaderFieldName(r,"ID","string");
              record.Name=(string)GetValueByReaderFieldName(r,"Name","string");
              record.CardId=(string)GetValueByReaderFieldName(r,"CardId","string");
              record.CardInfo=(string)GetValueByReaderFieldName(r,"CardInfo","string");
              record.Phone=(string)GetValueByReaderFieldName(r,"Phone","string");
              // The cast to byte throws unless the returned object is a boxed byte, so the column
              // value has to arrive as that exact type; any such throw lands in the catch below.
              record.IsBlack=(byte)GetValueByReaderFieldName(r,"IsBlack","byte");
              record.WXID=(string)GetValueByReaderFieldName(r,"WXID","string");
              record.GroupId=(string)GetValueByReaderFieldName(r,"GroupId","string");
              // As with IsBlack, the int unboxing needs a boxed int; a boxed long would fail here.
              record.Grade=(int)GetValueByReaderFieldName(r,"Grade","int");
              record.C1=(string)GetValueByReaderFieldName(r,"C1","string");
              record.C2=(string)GetValueByReaderFieldName(r,"C2","string");
              record.C3=(string)GetValueByReaderFieldName(r,"C3","string");
              // The decimal columns N1 to N3 unbox only from a boxed decimal.
              record.N1=(decimal)GetValueByReaderFieldName(r,"N1","decimal");
              record.N2=(decimal)GetValueByReaderFieldName(r,"N2","decimal");
              record.N3=(decimal)GetValueByReaderFieldName(r,"N3","decimal");
              // The DateTime columns T1 to T3 unbox only from a boxed DateTime.
              record.T1=(DateTime)GetValueByReaderFieldName(r,"T1","DateTime");
              record.T2=(DateTime)GetValueByReaderFieldName(r,"T2","DateTime");
              record.T3=(DateTime)GetValueByReaderFieldName(r,"T3","DateTime");
            // The record joins the list only after all eighteen fields are set, so a failure
            // part-way through a row drops that row.
            ls.Add(record);
          }
      }
      catch(Exception ex){
          // Any exception while reading or mapping is logged and swallowed: reading stops, and the
          // rows already added are returned as if the load had finished.
          Log.Error(ex);
      }
      finally{
          // Closing in finally frees the connection on success and on error alike; MySQL allows
          // one open reader per connection, so a later command on conn would fail while this one
          // stayed open.
          r.Close();
      }
      // The result may hold fewer rows than the table when the catch above fired.
      return ls;
    }
    /// <summary>
    /// Like the full load but filtered by exact Name equality; with no match the list is empty.
    /// </summary>
    public override List<queuecustomer> LoadqueuecustomersByName(string input_Name ){
      string sql=
          @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `Name`=@Name".Replace("@","?");
      MySqlCommand cmd=new MySqlCommand(sql,conn,trans);
          // The parameter is bound before ExecuteReader, as the ?Name placeholder must have a
          // value when the query runs.
          MySqlParameter p_Name=new MySqlParameter("Name",input_Name);
          p_Name.MySqlDbType=MySqlDbType.String;
          cmd.Parameters.Add(p_Name);
      List<queuecustomer> ls=new List<queuecustomer>();
      // From here the read, mapping, logging and closing follow the full load step for step.
      MySqlDataReader r=cmd.ExecuteReader();
      try{
          while(r.Read()){
              queuecustomer record=new queuecustomer();
              record.ID=(string)GetValueByReaderFieldName(r,"ID","string");
              record.Name=(string)GetValueByReaderFieldName(r,"Name","string");
              record.CardId=(string)GetValueByReaderFieldName(r,"CardId","string");
              record.CardInfo=(string)GetValueByReaderFieldName(r,"CardInfo","string");
              record.Phone=(string)GetValueByReaderFieldName(r,"Phone","string");
              record.IsBlack=(byte)GetValueByReaderFieldName(r,"IsBlack","byte");
              record.WXID=(string)GetValueByReaderFieldName(r,"WXID","string");
              record.GroupId=(string)GetValueByReaderFieldName(r,"GroupId","string");
              record.Grade=(int)GetValueByReaderFieldName(r,"Grade","int");
              record.C1=(string)GetValueByReaderFieldName(r,"C1","string");
              record.C2=(string)GetValueByReaderFieldName(r,"C2","string");
              record.C3=(string)GetValueByReaderFieldName(r,"C3","string");
              record.N1=(decimal)GetValueByReaderFieldName(r,"N1","decimal");
              record.N2=(decimal)GetValueByReaderFieldName(r,"N2","decimal");
              record.N3=(decimal)GetValueByReaderFieldName(r,"N3","decimal");
              record.T1=(DateTime)GetValueByReaderFieldName(r,"T1","DateTime");
              record.T2=(DateTime)GetValueByReaderFieldName(r,"T2","DateTime");
              record.T3=(DateTime)GetValueByReaderFieldName(r,"T3","DateTime");
            ls.Add(record);
          }
      }
      catch(Exception ex){
          Log.Error(ex);
      }
      finally{
          r.Close();
      }
      return ls;
    }
    /// <summary>
    /// Like the Name filter, but matches CardInfo exactly.
    /// </summary>
    public override List<queuecustomer> LoadqueuecustomersByCardInfo(string input_CardInfo ){
      string sql=
          @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `CardInfo`=@CardInfo".Replace("@","?");
      MySqlCommand cmd=new MySqlCommand(sql,conn,trans);
          MySqlParameter p_CardInfo=new MySqlParameter("CardInfo",input_CardInfo);
          p_CardInfo.MySqlDbType=MySqlDbType.String;
          cmd.Parameters.Add(p_CardInfo);
      List<queuecustomer> ls=new List<queuecustomer>();
      MySqlDataReader r=cmd.ExecuteReader();
      try{
          while(r.Read()){
              queuecustomer record=new queuecustomer();
              record.ID=(string)GetValueByReaderFieldName(r,"ID","string");
              record.Name=(string)GetValueByReaderFieldName(r,"Name","string");
              record.CardId=(string)GetValueByReaderFieldName(r,"CardId","string");
              record.CardInfo=(string)GetValueByReaderFieldName(r,"CardInfo","string");
              record.Phone=(string)GetValueByReaderFieldName(r,"Phone","string");
              record.IsBlack=(byte)GetValueByReaderFieldName(r,"IsBlack","byte");
              record.WXID=(string)GetValueByReaderFieldName(r,"WXID","string");
              record.GroupId=(string)GetValueByReaderFieldName(r,"GroupId","string");
              record.Grade=(int)GetValueByReaderFieldName(r,"Grade","int");
              record.C1=(string)GetValueByReaderFieldName(r,"C1","string");
              record.C2=(string)GetValueByReaderFieldName(r,"C2","string");
              record.C3=(string)GetValueByReaderFieldName(r,"C3","string");
              record.N1=(decimal)GetValueByReaderFieldName(r,"N1","decimal");
              record.N2=(decimal)GetValueByReaderFieldName(r,"N2","decimal");
              record.N3=(decimal)GetValueByReaderFieldName(r,"N3","decimal");
              record.T1=(DateTime)GetValueByReaderFieldName(r,"T1","DateTime");
              record.T2=(DateTime)GetValueByReaderFieldName(r,"T2","DateTime");
              record.T3=(DateTime)GetValueByReaderFieldName(r,"T3","DateTime");
            ls.Add(record);
          }
      }
      catch(Exception ex){
          Log.Error(ex);
      }
      finally{
          r.Close();
      }
      return ls;
    }
    /// <summary>
    /// Like the Name filter, but matches Phone exactly, bound as a string so leading zeros and
    /// symbols in the stored text must match as well.
    /// </summary>
    public override List<queuecustomer> LoadqueuecustomersByPhone(string input_Phone ){
      string sql=
          @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `Phone`=@Phone".Replace("@","?");
      MySqlCommand cmd=new MySqlCommand(sql,conn,trans);
          MySqlParameter p_Phone=new MySqlParameter("Phone",input_Phone);
          p_Phone.MySqlDbType=MySqlDbType.String;
          cmd.Parameters.Add(p_Phone);
      List<queuecustomer> ls=new List<queuecustomer>();
      MySqlDataReader r=cmd.ExecuteReader();
      try{
          while(r.Read()){
              queuecustomer record=new queuecustomer();
              record.ID=(string)GetValueByReaderFieldName(r,"ID","string");
              record.Name=(string)GetValueByReaderFieldName(r,"Name","string");
              record.CardId=(string)GetValueByReaderFieldName(r,"CardId","string");
              record.CardInfo=(string)GetValueByReaderFieldName(r,"CardInfo","string");
              record.Phone=(string)GetValueByReaderFieldName(r,"Phone","string");
              record.IsBlack=(byte)GetValueByReaderFieldName(r,"IsBlack","byte");
              record.WXID=(string)GetValueByReaderFieldName(r,"WXID","string");
              record.GroupId=(string)GetValueByReaderFieldName(r,"GroupId","string");
              record.Grade=(int)GetValueByReaderFieldName(r,"Grade","int");
              record.C1=(string)GetValueByReaderFieldName(r,"C1","string");
              record.C2=(string)GetValueByReaderFieldName(r,"C2","string");
              record.C3=(string)GetValueByReaderFieldName(r,"C3","string");
              record.N1=(decimal)GetValueByReaderFieldName(r,"N1","decimal");
              record.N2=(decimal)GetValueByReaderFieldName(r,"N2","decimal");
              record.N3=(decimal)GetValueByReaderFieldName(r,"N3","decimal");
              record.T1=(DateTime)GetValueByReaderFieldName(r,"T1","DateTime");
              record.T2=(DateTime)GetValueByReaderFieldName(r,"T2","DateTime");
              record.T3=(DateTime)GetValueByReaderFieldName(r,"T3","DateTime");
            ls.Add(record);
          }
      }
      catch(Exception ex){
          Log.Error(ex);
      }
      finally{
          r.Close();
      }
      // An empty list means either no matching phone or a read error that was only logged.
      return ls;
    }
 }
}
