/*
 * Reads and writes questionnaires, their questions and their answer options in MySQL tables
 * through DbHelper. Each method runs parameterised statements on an open DbConnection supplied by
 * the caller. Edits flow top-down: addQuestionaireinfo and updateQuestionaireinfo write the
 * questionnaire row first, and touch its questions and options only when that write changes a row.
 * The readers load the questionnaire, then its questions whose `enable` is not 3, then run one
 * option query per question. Publishing requires check_state 2 and raises version, and the
 * operation log copies that version, so an operation can only be logged after a first publish.
 */
using System;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB.WM;
using RendaDex.Media.Model.DB;
using System.Data;
using RendaDex.DBUtility;
using System.Data.Common;
using System.Collections.Generic;
using System.Text;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// NewID values are written back into the models passed to addQuestionaireinfo,
    /// updateQuestionaireinfo and insertQuestionaireLog, so callers can read the new ids after the
    /// call.
    /// </summary>
    public class QuestionnaireServiceDAO : BaseDAO, IQuestionnaireServiceDAO
    {
        /// <summary>
        /// 获取问卷视图
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="count"></param>
        /// <param name="questionaireName"></param>
        /// <param name="owardName"></param>
        /// <param name="checkState"></param>
        /// <param name="state"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<RendaDex.Media.Model.DB.WM.QuestionnaireModel> getAllWmQuestionaireInfo(int start, int limit, out int count, string questionaireName, string owardName, string checkState, string state, DbConnection connection)
        {

            List<QuestionnaireModel> list = new List<QuestionnaireModel>();
            StringBuilder strSql = new StringBuilder();
            // The count query uses the same joins and filters as the page query below, so the
            // total matches the filtered rows. Counting DISTINCT q.id counts a questionnaire once
            // even if a joined table repeats it. Rows with state 3 are left out of both queries,
            // and "where 1=1" lets every filter be appended with " and".
            strSql.AppendFormat(@"SELECT count(DISTINCT(q.id))  from wm_questionaire as q 
                               LEFT JOIN wm_ward as w on q.ward_code=w.ward_code
                               LEFT JOIN `user` as u on q.publish_id=u.account
                               LEFT JOIN `user` as s on q.modify_id=s.account where 1=1 and q.state!=3 ");
            // Each filter is added only when its argument is non-empty. The name filter matches
            // any substring, so "abc" matches the name "xabcx".
            if (!string.IsNullOrEmpty(questionaireName))
            {
                strSql.AppendFormat(" and q.name like CONCAT('%',@questionaireName,'%')");
            }

            if (!string.IsNullOrEmpty(owardName))
            {
                strSql.AppendFormat(" and q.ward_code =@owardName");
            }

            if (!string.IsNullOrEmpty(checkState))
            {
                strSql.AppendFormat(" and q.check_state =@checkState");
            }

            if (!string.IsNullOrEmpty(state))
            {
                strSql.AppendFormat(" and q.state =@state");
            }
            // The same four parameters are built whatever filters were appended, so the parameter
            // list never depends on the SQL text.
            DbParameter[] parms = new DbParameter[] {
                          DbHelper.MakeInParameter("@questionaireName",DbType.String,0,questionaireName),
                          DbHelper.MakeInParameter("@owardName",DbType.String,50,owardName),
                          DbHelper.MakeInParameter("@checkState",DbType.String,50,checkState),
                          DbHelper.MakeInParameter("@state",DbType.String,50,state)
                     };
            // The scalar is turned into text and parsed, so count holds the number of matching
            // questionnaires before paging.
            count = int.Parse(DbHelper.ExecuteScalar(connection, CommandType.Text, strSql.ToString(), parms).ToString());

            StringBuilder strSqlr = new StringBuilder();
            strSqlr.AppendFormat(@"SELECT q.id,q.`name`,q.state,q.create_time,q.check_state,q.publish_id,q.modify_id,q.count,q.order_no,q.publish_time,q.modify_time,u.`name` as publish_name,s.`name` as modifyname ,w.`name` as wardname from wm_questionaire as q 
                               LEFT JOIN wm_ward as w on q.ward_code=w.ward_code
                               LEFT JOIN `user` as u on q.publish_id=u.account
                               LEFT JOIN `user` as s on q.modify_id=s.account where 1=1 and q.state!=3");
            if (!string.IsNullOrEmpty(questionaireName))
            {
                strSqlr.AppendFormat(" and q.name like CONCAT('%',@questionaireName,'%')");
            }

            if (!string.IsNullOrEmpty(owardName))
            {
                strSqlr.AppendFormat(" and q.ward_code =@owardName");
            }

            if (!string.IsNullOrEmpty(checkState))
            {
                strSqlr.AppendFormat(" and q.check_state =@checkState");
            }

            if (!string.IsNullOrEmpty(state))
            {
                strSqlr.AppendFormat(" and q.state =@state");
            }
            // start and limit are integers formatted straight into the SQL: start 20 and limit 10
            // give "limit 20,10", which returns the 21st to 30th rows. "order_no is null" is 0 for
            // numbered rows and 1 for the rest, so numbered questionnaires come first in ascending
            // order_no, then the unnumbered ones. Newest create_time breaks ties in both groups.
            strSqlr.AppendFormat(" order by  q.order_no is null, q.order_no, q.create_time desc  limit {0},{1}", start, limit);
            DbParameter[] parmsr = new DbParameter[] {
                          DbHelper.MakeInParameter("@questionaireName",DbType.String,0,questionaireName),
                          DbHelper.MakeInParameter("@owardName",DbType.String,50,owardName),
                          DbHelper.MakeInParameter("@checkState",DbType.String,50,checkState),
                          DbHelper.MakeInParameter("@state",DbType.String,50,state)
                     };
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, strSqlr.ToString(), parmsr);
            while (reader.Read())
            {
                // Null columns get defaults: state and check_state 1, count 0, text fields empty,
                // and modify_time the current time. ModifyName falls back to the modify_id account
                // when the join found no user name, because Convert.ToString of DBNull gives an
                // empty string. LastPublishName and LastPublishTime hold the raw publish_id and
                // publish_time text.
                list.Add(new QuestionnaireModel()
                {
                    Id = Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString(),
                    Name = Convert.IsDBNull(reader["name"]) ? "" : reader["name"].ToString(),
                    State = Convert.ToInt32(Convert.IsDBNull(reader["state"]) ? "1" : reader["state"].ToString()),
                    Count = Convert.ToInt32(Convert.IsDBNull(reader["count"]) ? "0" : reader["count"].ToString()),
                    OrderNo = Convert.IsDBNull(reader["order_no"]) ? "" : reader["order_no"].ToString(),
                    WardName = Convert.IsDBNull(reader["wardname"]) ? "" : reader["wardname"].ToString(),
                    ModifyName = Convert.ToString(reader["modifyname"]) == "" ? reader["modify_id"].ToString() : reader["modifyname"].ToString(),
                    CheckState = Convert.ToInt32(Convert.IsDBNull(reader["check_state"]) ? "1" : reader["check_state"].ToString()),
                    LastPublishName = Convert.ToString(reader["publish_id"]) == "" ? "" : reader["publish_id"].ToString(),
                    LastPublishTime = Convert.ToString(reader["publish_time"]) == "" ? "" : reader["publish_time"].ToString(),
                    ModifyTime = Convert.IsDBNull(reader["modify_time"]) ? DateTime.Now : DateTime.Parse(reader["modify_time"].ToString()),
                });
            }
            reader.Close();
            return list;
        }




        /// <summary>
        /// 更新问卷视图状态
        /// </summary>
        /// <param name="questionaireinfoId"></param>
        /// <param name="state"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool updatequestionaireinfoState(List<string> questionaireinfoId, int state, DbConnection conn)
        {

            // BuildInParameters turns the ids into @id0, @id1 ... parameters. state is an int, so
            // formatting it in adds only digits. For ids ["a","b"] and state 3 the SQL becomes
            // "update wm_questionaire set state=3 where id in (@id0,@id1)". An empty list gives
            // "in ('')". The method returns true when at least one row changed.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parms = new List<DbParameter>();
            strSql.AppendFormat("update wm_questionaire set state={1} where id in ({0})", BuildInParameters(questionaireinfoId, "id", parms), state);
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), parms.ToArray()) > 0;

        }

        /// <summary>
        /// 发布问卷
        /// </summary>
        /// <param name="questionaireinfoId"></param>
        /// <param name="state"></param>
        /// <param name="userModel"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool publishQuestionaireInfostate(string questionaireinfoId, int state, UserModel userModel, DbConnection conn)
        {

            StringBuilder strSql = new StringBuilder();
            // State 2 is the publish path. It changes only a row already at check_state 2, stamps
            // the publisher and time, and adds one to version. Any other state records who
            // unpublished and when, with no check_state condition. The method returns false when
            // no row matched, for example when publishing a questionnaire whose check_state is not
            // 2.
            if (state == 2)
            {
                // With a single parameter inside "in (@id)", the value is compared as one whole
                // id, so a string holding commas is not split into several ids.
                strSql.AppendFormat("update wm_questionaire set state={0},publish_id=@Account,publish_time=now(), version=(version+1) where id in (@id) and check_state=2", state);
            }
            else
            {
                strSql.AppendFormat("update wm_questionaire set state={0},unpublish_id=@Account,unpublish_time=now() where id in (@id) ", state);
            }
            DbParameter[] parms = new DbParameter[] {
                          DbHelper.MakeInParameter("@id",DbType.String,64,questionaireinfoId),
                          DbHelper.MakeInParameter("@Account",DbType.String,50,userModel.Account)
                     };
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), parms) > 0;
        }

        /// <summary>
        /// 插入问卷操作日志
        /// </summary>
        /// <param name="questionaireinfoId"></param>
        /// <param name="Operation"></param>
        /// <param name="userModel"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool insertQuestionaireLogOperation(string questionaireinfoId, string Operation, UserModel userModel, DbConnection conn)
        {
            StringBuilder strSql = new StringBuilder();
            // INSERT ... SELECT copies the questionnaire's current version into the log row. It
            // inserts nothing, and the method returns false, when the questionnaire is missing or
            // its version is still 0. In this class addQuestionaireinfo starts version at 0 and
            // only the publish path of publishQuestionaireInfostate raises it. LIMIT 0,1 caps the
            // insert at one row, and the NewID value is formatted in as a quoted literal.
            strSql.AppendFormat(@"insert into wm_questionaire_log(id,questionaire_id,Operation,version,create_id,create_time) SELECT '{0}', @questionaire_id,@Operation,version ,@Account,now() FROM wm_questionaire WHERE id = @questionaire_id and version >0 LIMIT 0,1", NewID());
            DbParameter[] parms = new DbParameter[] {
                          DbHelper.MakeInParameter("@questionaire_id",DbType.String,50,questionaireinfoId),
                          DbHelper.MakeInParameter("@Operation",DbType.String,50,Operation),
                          DbHelper.MakeInParameter("@Account",DbType.String,50,userModel.Account)
                     };
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), parms) > 0;
        }

        /// <summary>
        /// 更新审核状态
        /// </summary>
        /// <param name="questionaireinfoId"></param>
        /// <param name="userModel"></param>
        /// <param name="checkState"></param>
        /// <param name="checkWord"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool checkStateQuestionaireinf(string questionaireinfoId, UserModel userModel, int checkState, string checkWord, DbConnection conn)
        {
            StringBuilder strSql = new StringBuilder();
            // Check state 3 is the only case that also stores checkWord, which
            // getQuestionOptionCheckWord reads back. Other check states leave any stored
            // check_word as it was, even though @checkWord is passed either way.
            if (checkState == 3)
            {
                strSql.AppendFormat("update wm_questionaire set check_state=@checkState,check_id=@Account,check_time=now(),check_word=@checkWord where id=@id");
            }
            else
            {
                strSql.AppendFormat("update wm_questionaire set check_state=@checkState,check_id=@Account,check_time=now() where id=@id");
            }

            DbParameter[] parms = new DbParameter[] {
                          DbHelper.MakeInParameter("@id",DbType.String,50,questionaireinfoId),
                          DbHelper.MakeInParameter("@checkState",DbType.String,50,checkState),
                          DbHelper.MakeInParameter("@Account",DbType.String,50,userModel.Account),
                          DbHelper.MakeInParameter("@checkWord",DbType.String,50,checkWord)
                     };
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), parms) > 0;

        }


        /// <summary>
        /// 新增问卷视图
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userModel"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool addQuestionaireinfo(QuestionaireModel model, UserModel userModel, DbConnection conn)
        {
            StringBuilder strSql = new StringBuilder();
            // The new id is set on the model before the insert so the question rows below can
            // reference it and the caller can read it.
            model.questionaireId = NewID();
            // Format slots: {0} new id, {1} belong 0, {2} ward_code "all", {3} state 1, {4}
            // version 0, {5} and {6} create and modify times in the sortable "s" pattern
            // (yyyy-MM-ddTHH:mm:ss), and {7} count 0. check_state is the literal 1. @Account fills
            // both create_id and modify_id.
            strSql.AppendFormat("INSERT into  wm_questionaire (id,name,belong,ward_code,start_word,end_word,state,check_state,version,create_id,create_time,modify_id,modify_time,count) VALUES('{0}',@name,{1},'{2}',@startWord,@endWord,{3},1,'{4}',@Account,'{5}',@Account,'{6}','{7}')", model.questionaireId, 0, "all", 1, 0, DateTime.Now.ToString("s"), DateTime.Now.ToString("s"), 0);
            DbParameter[] parms = new DbParameter[] {
                          DbHelper.MakeInParameter("@name",DbType.String,0,model.name),
                          DbHelper.MakeInParameter("@startWord",DbType.String,0,model.startWord),
                          DbHelper.MakeInParameter("@endWord",DbType.String,0,model.endWord),
                          DbHelper.MakeInParameter("@Account",DbType.String,50,userModel.Account)
                     };
            // Questions are written only when the questionnaire insert changed a row. The method
            // returns true whenever no exception is thrown, whether or not any questions or
            // options were written.
            if (DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), parms) > 0)
            {
                // One builder is reused for every statement. Without Clear, the next statement
                // would be appended after the previous SQL and the combined text would run.
                strSql.Clear();
                for (var i = 0; i < model.questionaireQuestions.Count; i++)
                {
                    model.questionaireQuestions[i].questionId = NewID();
                    // order_no is the question's position i, concatenated into the format string;
                    // it is digits only, so it adds no braces. {0} is the question id, {1} the
                    // questionnaire id, {2} the time and {3} optionType. create_id takes
                    // userModel.Code, not the Account used on the questionnaire row. have_to is 0
                    // and enable is 1.
                    strSql.AppendFormat(@"insert into wm_questionaire_question (id,questionaire_id,question,option_type,`have_to`,`enable`,order_no,create_id,create_time) VALUES ('{0}','{1}',@question,{3},0,1," + i.ToString() + ",@Code,'{2}')", model.questionaireQuestions[i].questionId,
                        model.questionaireId, DateTime.Now.ToString("s"), model.questionaireQuestions[i].optionType);
                    DbParameter[] questionParms = new DbParameter[] {
                          DbHelper.MakeInParameter("@question",DbType.String,0,model.questionaireQuestions[i].question),
                          DbHelper.MakeInParameter("@Code",DbType.String,50,userModel.Code)
                     };


                    // A question's options are inserted only if that question's own insert changed
                    // a row.
                    if (DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), questionParms) > 0)
                    {

                        strSql.Clear();
                        for (var j = 0; j < model.questionaireQuestions[i].questionOptions.Count; j++)
                        {
                            model.questionaireQuestions[i].questionOptions[j].Id = NewID();
                            // order_no is the option's position j, so the third option gets 2. The
                            // result of each option insert is not checked.
                            strSql.AppendFormat("insert into wm_question_option(id,question_id,question_option,`enable`,order_no,create_id,create_time) VALUES ('{0}','{1}',@questionOption,1,{2},@Code,'{3}') ", model.questionaireQuestions[i].questionOptions[j].Id,
                                   model.questionaireQuestions[i].questionId, j, DateTime.Now.ToString("s")
                                   );
                            DbParameter[] optionParms = new DbParameter[] {
                                  DbHelper.MakeInParameter("@questionOption",DbType.String,0,model.questionaireQuestions[i].questionOptions[j].questionOption),
                                  DbHelper.MakeInParameter("@Code",DbType.String,50,userModel.Code)
                             };
                            DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), optionParms);
                            strSql.Clear();
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 更新问卷视图
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userModel"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool updateQuestionaireinfo(QuestionaireModel model, UserModel userModel, DbConnection conn)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat("update  wm_questionaire set name=@name,start_word=@startWord,end_word=@endWord,modify_id=@Account,modify_time=now() where id=@questionaireId");
            DbParameter[] parms = new DbParameter[] {
                          DbHelper.MakeInParameter("@name",DbType.String,0,model.name),
                          DbHelper.MakeInParameter("@startWord",DbType.String,0,model.startWord),
                          DbHelper.MakeInParameter("@endWord",DbType.String,0,model.endWord),
                          DbHelper.MakeInParameter("@Account",DbType.String,50,userModel.Account),
                          DbHelper.MakeInParameter("@questionaireId",DbType.String,64,model.questionaireId)
                     };
            // Everything below runs only when the header update matched a row, so an unknown
            // questionnaireId leaves its questions and options untouched.
            if (DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), parms) > 0)
            {
                strSql.Clear();

                //删除提问视图
                List<string> questionIds = new List<string>();
                // New questions still carry a null or empty questionId here; BuildInParameters
                // binds those as "".
                for (var n = 0; n < model.questionaireQuestions.Count; n++)
                {
                    questionIds.Add(model.questionaireQuestions[n].questionId);
                }
                List<DbParameter> selectParms = new List<DbParameter>();
                selectParms.Add(DbHelper.MakeInParameter("@questionaireId", DbType.String, 64, model.questionaireId));
                // Selects this questionnaire's stored questions whose ids are not among the
                // submitted ones, meaning the ones dropped in this edit. With no submitted
                // questions the clause becomes "not in ('')", so every stored question with a
                // non-empty id is selected.
                strSql.AppendFormat("SELECT id from  wm_questionaire_question where questionaire_id=@questionaireId and id not in ({0})", BuildInParameters(questionIds, "qid", selectParms));

                List<string> removedQuestionIds = new List<string>();
                DbDataReader questionReader = DbHelper.ExecuteReader(conn, CommandType.Text, strSql.ToString(), selectParms.ToArray());
                while (questionReader.Read())
                {
                    removedQuestionIds.Add(Convert.IsDBNull(questionReader["id"]) ? "" : questionReader["id"].ToString());
                }
                questionReader.Close();
                strSql.Clear();

                List<DbParameter> disableParms = new List<DbParameter>();
                disableParms.Add(DbHelper.MakeInParameter("@questionaireId", DbType.String, 64, model.questionaireId));
                // Dropped questions get `enable` 3, and the next statement does the same for their
                // options. The "qid" prefix is reused, but each statement has its own parameter
                // list, so names do not clash. When nothing was dropped, both statements read "in
                // ('')".
                strSql.AppendFormat("update  wm_questionaire_question set `enable`=3 where id in({0}) and questionaire_id=@questionaireId", BuildInParameters(removedQuestionIds, "qid", disableParms));
                DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), disableParms.ToArray());
                strSql.Clear();
                List<DbParameter> disableOptionParms = new List<DbParameter>();
                // Options are matched by question id alone. Those ids came from the select above,
                // which was limited to this questionnaire.
                strSql.AppendFormat("update wm_question_option set `enable`=3 where question_id in ({0})", BuildInParameters(removedQuestionIds, "qid", disableOptionParms));
                DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), disableOptionParms.ToArray());

                strSql.Clear();

                for (var i = 0; i < model.questionaireQuestions.Count; i++)
                {
                    // A question with no id is inserted with a fresh id and order_no i. An
                    // existing one is updated in place with new text and option type, have_to 0
                    // and order_no i. Either way, the stored order follows the position in the
                    // submitted list. The update does not change `enable`.
                    if (model.questionaireQuestions[i].questionId == null || model.questionaireQuestions[i].questionId == "")
                    {
                        model.questionaireQuestions[i].questionId = NewID();
                        strSql.AppendFormat(@"insert into wm_questionaire_question (id,questionaire_id,question,option_type,`have_to`,`enable`,order_no,create_id,create_time) VALUES (@questionId,@questionaireId,@question,{1},0,1," + (i.ToString()) + ",@Code,'{0}')", DateTime.Now.ToString("s"), model.questionaireQuestions[i].optionType);
                    }
                    else
                    {
                        strSql.AppendFormat("update wm_questionaire_question set question=@question,option_type='{0}',`have_to`='{1}',order_no='{2}' where id=@questionId", model.questionaireQuestions[i].optionType, 0,
                            i);

                    }
                    // One parameter set serves both statements; the update uses only @question and
                    // @questionId.
                    DbParameter[] questionParms = new DbParameter[] {
                          DbHelper.MakeInParameter("@questionId",DbType.String,64,model.questionaireQuestions[i].questionId),
                          DbHelper.MakeInParameter("@questionaireId",DbType.String,64,model.questionaireId),
                          DbHelper.MakeInParameter("@question",DbType.String,0,model.questionaireQuestions[i].question),
                          DbHelper.MakeInParameter("@Code",DbType.String,50,userModel.Code)
                     };
                    // Options are processed only when the question insert or update reported a
                    // changed row.
                    if (DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), questionParms) > 0)
                    {
                        strSql.Clear();
                        for (var j = 0; j < model.questionaireQuestions[i].questionOptions.Count; j++)
                        {

                            // An option with an empty or null Id is inserted with order_no j and
                            // enable 1. An existing option gets new text and enable 1, which
                            // restores it if it had been set to 3, but it keeps its old order_no.
                            // Options left out of a kept question's list are not changed by this
                            // method.
                            if (model.questionaireQuestions[i].questionOptions[j].Id == "" || model.questionaireQuestions[i].questionOptions[j].Id == null)
                            {
                                model.questionaireQuestions[i].questionOptions[j].Id = NewID();
                                strSql.AppendFormat("insert into wm_question_option(id,question_id,question_option,`enable`,order_no,create_id,create_time) VALUES (@optionId,@questionId,@questionOption,1,{0},@Code,'{1}') ", j, DateTime.Now.ToString("s")
                                   );
                                // The Id was just assigned, so the insert receives the new id.
                                // MakeOptionParameters supplies the @optionId, @questionId,
                                // @questionOption and @Code names that both option statements use.
                                DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), MakeOptionParameters(model.questionaireQuestions[i], model.questionaireQuestions[i].questionOptions[j], userModel));
                                strSql.Clear();
                            }
                            else
                            {
                                strSql.AppendFormat("update wm_question_option set question_option=@questionOption,`enable`={0} where question_id=@questionId and id=@optionId ", 1);
                                DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), MakeOptionParameters(model.questionaireQuestions[i], model.questionaireQuestions[i].questionOptions[j], userModel));
                                strSql.Clear();
                            }
                        }
                    }
                }

            }
            // The result is true in every path that does not throw, including when the header
            // update matched no row.
            return true;
        }

        /// <summary>
        /// 获取单个问卷视图
        /// </summary>
        /// <param name="questionaireinfoId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public QuestionaireModel getQuestionaireinfo(string questionaireinfoId, DbConnection connection)
        {
            QuestionaireModel model = new QuestionaireModel();
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat("SELECT * from  wm_questionaire where id=@id");

            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, strSql.ToString(), DbHelper.MakeInParameter("@id", DbType.String, 64, questionaireinfoId));
            while (reader.Read())
            {
                // Null text columns become empty strings, version defaults to 0, and state and
                // check_state default to 1. The question list is created only when the
                // questionnaire row is found.
                model.name = Convert.IsDBNull(reader["name"]) ? "" : reader["name"].ToString();
                model.endWord = Convert.IsDBNull(reader["end_word"]) ? "" : reader["end_word"].ToString();
                model.startWord = Convert.IsDBNull(reader["start_word"]) ? "" : reader["start_word"].ToString();
                model.questionaireId = Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString();
                model.version = Convert.IsDBNull(reader["version"]) ? 0 : Convert.ToInt32(reader["version"]);
                model.state = Convert.IsDBNull(reader["state"]) ? 1 : Convert.ToInt32(reader["state"]);
                model.check_state = Convert.IsDBNull(reader["check_state"]) ? 1 : Convert.ToInt32(reader["check_state"]);
                model.questionaireQuestions = new List<QuestionaireQuestionModel>();
            }
            reader.Close();
            strSql.Clear();
            List<QuestionaireQuestionModel> questionnaireQuestionLists = new List<QuestionaireQuestionModel>();
            // Only questions whose `enable` is not 3 are returned, ordered by order_no, the
            // position that add and update assign.
            strSql.AppendFormat("select * from wm_questionaire_question where questionaire_id=@id and `enable`!=3 order by order_no");
            DbDataReader questionReader = DbHelper.ExecuteReader(connection, CommandType.Text, strSql.ToString(), DbHelper.MakeInParameter("@id", DbType.String, 64, questionaireinfoId));
            while (questionReader.Read())
            {
                QuestionaireQuestionModel questionModel = new QuestionaireQuestionModel();
                questionModel.questionId = Convert.IsDBNull(questionReader["id"]) ? "" : questionReader["id"].ToString();
                questionModel.questionaireId = Convert.IsDBNull(questionReader["questionaire_id"]) ? "" : questionReader["questionaire_id"].ToString();
                questionModel.question = Convert.IsDBNull(questionReader["question"]) ? "" : questionReader["question"].ToString();
                // A null option_type maps to "", and Convert.ToInt32("") throws FormatException,
                // so such a row makes the whole read fail.
                questionModel.optionType = Convert.ToInt32(Convert.IsDBNull(questionReader["option_type"]) ? "" : questionReader["option_type"].ToString());
                questionModel.questionOptions = new List<QuestionOptionModel>();
                questionnaireQuestionLists.Add(questionModel);
            }
            questionReader.Close();
            strSql.Clear();
            // One list is reused for every question: it is filled, copied into the question with
            // AddRange, then cleared. AddRange copies the references, so clearing does not empty
            // the question's list.
            List<QuestionOptionModel> questionOptionList = new List<QuestionOptionModel>();
            for (var i = 0; i < questionnaireQuestionLists.Count; i++)
            {
                // One query runs per question. Options are selected by question id and ordered by
                // order_no, with no condition on `enable`.
                strSql.AppendFormat("SELECT * from wm_question_option  where question_id=@questionId order by order_no");
                DbDataReader optionReader = DbHelper.ExecuteReader(connection, CommandType.Text, strSql.ToString(), DbHelper.MakeInParameter("@questionId", DbType.String, 64, questionnaireQuestionLists[i].questionId));
                while (optionReader.Read())
                {
                    QuestionOptionModel optionModel = new QuestionOptionModel();
                    optionModel.Id = Convert.IsDBNull(optionReader["id"]) ? "" : optionReader["id"].ToString();
                    optionModel.questionId = Convert.IsDBNull(optionReader["question_id"]) ? "" : optionReader["question_id"].ToString();
                    optionModel.questionOption = Convert.IsDBNull(optionReader["question_option"]) ? "" : optionReader["question_option"].ToString();
                    questionOptionList.Add(optionModel);
                }
                questionnaireQuestionLists[i].questionOptions.AddRange(questionOptionList);
                questionOptionList.Clear();
                optionReader.Close();
                strSql.Clear();
            }
            // The loaded questions, each with its options, are appended to the model's question
            // list.
            model.questionaireQuestions.AddRange(questionnaireQuestionLists);
            return model;
        }

        /// <summary>
        /// 统计问卷视图
        /// </summary>
        /// <param name="questionaireinfoId"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="wardcode"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public QuestionaireModel statisticsQuestionaireinfo(string questionaireinfoId, string startTime, string endTime, string wardcode, DbConnection connection)
        {
            QuestionaireModel model = new QuestionaireModel();
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat("SELECT * from  wm_questionaire where id=@id");

            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, strSql.ToString(), DbHelper.MakeInParameter("@id", DbType.String, 64, questionaireinfoId));
            while (reader.Read())
            {
                // Only the name is taken from the questionnaire row, because the statistics need
                // just the title and the per-option counts.
                model.name = Convert.IsDBNull(reader["name"]) ? "" : reader["name"].ToString();
                model.questionaireQuestions = new List<QuestionaireQuestionModel>();
            }
            reader.Close();
            strSql.Clear();
            List<QuestionaireQuestionModel> questionnaireQuestionLists = new List<QuestionaireQuestionModel>();
            // Questions whose `enable` is 3 are skipped, just as in getQuestionaireinfo.
            strSql.AppendFormat("select * from wm_questionaire_question where questionaire_id=@id and `enable`!=3 order by order_no");
            DbDataReader questionReader = DbHelper.ExecuteReader(connection, CommandType.Text, strSql.ToString(), DbHelper.MakeInParameter("@id", DbType.String, 64, questionaireinfoId));
            while (questionReader.Read())
            {
                QuestionaireQuestionModel questionModel = new QuestionaireQuestionModel();
                questionModel.questionId = Convert.IsDBNull(questionReader["id"]) ? "" : questionReader["id"].ToString();
                questionModel.question = Convert.IsDBNull(questionReader["question"]) ? "" : questionReader["question"].ToString();
                questionModel.questionOptions = new List<QuestionOptionModel>();
                questionnaireQuestionLists.Add(questionModel);
            }
            questionReader.Close();
            strSql.Clear();
            // sum holds one question's total answers and is reset after each question.
            int sum = 0;//总次数
            List<QuestionOptionModel> questionOptionList = new List<QuestionOptionModel>();
            for (var i = 0; i < questionnaireQuestionLists.Count; i++)
            {
                // m lists the question's options whose `enable` is not 3. n counts answers per
                // option through a LEFT JOIN, so COUNT(a.id) counts only answer rows that matched.
                // The filters below sit in n's WHERE. Options with no matching answers are missing
                // from n, and IFNULL turns their count into 0.
                strSql.Append(@"select IFNULL(n.number,0) number, m.id, m.question_option from ((select id, question_option from wm_question_option WHERE question_id=@question_id and `enable`!=3 order by order_no ) m LEFT JOIN (SELECT count(a.id) as number, o.id from wm_question_option as o LEFT JOIN wm_questionaire_answer as a on a.option_id=o.id  WHERE o.question_id=@question_id and o.`enable`!=3");
                if (!string.IsNullOrWhiteSpace(wardcode))
                {
                    // FIND_IN_SET treats a.ward_code as a comma-separated list, so "W1" matches
                    // "W1,W2" but not "W12".
                    strSql.Append(" and FIND_IN_SET(@ward_code,a.ward_code)");
                }
                // Time is filtered only when both bounds are non-blank. The range includes
                // startTime and excludes endTime, so consecutive ranges never count an answer
                // twice.
                if (!string.IsNullOrWhiteSpace(startTime) && !string.IsNullOrWhiteSpace(endTime))
                {
                    strSql.Append(" and a.create_time >= @startTime and a.create_time < @endTime");
                }
                strSql.Append(" GROUP BY o.id ) as n on m.id = n.id) ");


                // All four parameters are supplied whichever optional filters were appended.
                DbParameter[] parms = new DbParameter[] {
                          DbHelper.MakeInParameter("@question_id",DbType.String,64,questionnaireQuestionLists[i].questionId),
                          DbHelper.MakeInParameter("@ward_code",DbType.String,64, wardcode),
                          DbHelper.MakeInParameter("@startTime",DbType.String,64, startTime),
                          DbHelper.MakeInParameter("@endTime",DbType.String,64, endTime)

                     };
                DbDataReader optionReader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parms);
                while (optionReader.Read())
                {
                    QuestionOptionModel optionModel = new QuestionOptionModel();
                    // IFNULL guarantees number is never null, so both conversions succeed. Options
                    // counted 3, 5 and 0 give the question a countNumber of 8.
                    optionModel.number = Convert.ToInt32((optionReader["number"]).ToString());
                    sum += Convert.ToInt32((optionReader["number"]));
                    optionModel.questionOption = Convert.IsDBNull(optionReader["question_option"]) ? "" : optionReader["question_option"].ToString();
                    questionOptionList.Add(optionModel);
                }
                questionnaireQuestionLists[i].countNumber = sum;
                sum = 0;
                // The option list is reused in the same way as in getQuestionaireinfo: it is
                // copied into the question by reference, then cleared.
                questionnaireQuestionLists[i].questionOptions.AddRange(questionOptionList);
                questionOptionList.Clear();
                optionReader.Close();
                strSql.Clear();
            }
            model.questionaireQuestions.AddRange(questionnaireQuestionLists);
            return model;

        }


        /// <summary>
        /// 插入操作日志
        /// </summary>
        /// <param name="questionaireLogModel"></param>
        /// <param name="userModel"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool insertQuestionaireLog(WmQuestionaireLogModel questionaireLogModel, UserModel userModel, DbConnection conn)
        {
            StringBuilder strSql = new StringBuilder();
            // The new log id is stored on the passed model before the insert so the caller can
            // read it.
            questionaireLogModel.Id = NewID();
            // Each row records one content change with its before and after text, plus the
            // question, option and questionnaire it belongs to. Version is bound as a string
            // parameter, and create_time comes from the database clock.
            strSql.AppendFormat(@"INSERT into wm_questionaire_log(id,question_id,option_id,questionaire_id,from_content,to_content,version,create_id,create_time) values ('{0}',@QuestionId,@OptionId,@QuestionaireId,@FromContent,@ToContent,@Version,@Account,now())",
                questionaireLogModel.Id);
            DbParameter[] parms = new DbParameter[] {
                          DbHelper.MakeInParameter("@QuestionId",DbType.String,64,questionaireLogModel.QuestionId),
                          DbHelper.MakeInParameter("@OptionId",DbType.String,64,questionaireLogModel.OptionId),
                          DbHelper.MakeInParameter("@QuestionaireId",DbType.String,64,questionaireLogModel.QuestionaireId),
                          DbHelper.MakeInParameter("@FromContent",DbType.String,0,questionaireLogModel.FromContent),
                          DbHelper.MakeInParameter("@ToContent",DbType.String,0,questionaireLogModel.ToContent),
                          DbHelper.MakeInParameter("@Version",DbType.String,50,questionaireLogModel.Version),
                          DbHelper.MakeInParameter("@Account",DbType.String,50,userModel.Account)
                     };
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), parms) > 0;
        }

        /// <summary>
        /// 获取问卷的审核词
        /// </summary>
        /// <param name="questionaireinfoId"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public QuestionnaireModel getQuestionOptionCheckWord(string questionaireinfoId, DbConnection conn)
        {
            QuestionnaireModel model = new QuestionnaireModel();
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat(" SELECT check_word from wm_questionaire where id=@id");

            // If no row matches, CheckWord keeps whatever value a new QuestionnaireModel holds.
            DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, strSql.ToString(), DbHelper.MakeInParameter("@id", DbType.String, 64, questionaireinfoId));
            while (reader.Read())
            {
                model.CheckWord = Convert.IsDBNull(reader["check_word"]) ? "" : reader["check_word"].ToString();
            }
            reader.Close();
            return model;
        }

        /// <summary>
        /// 更新问卷回答数
        /// </summary>
        /// <param name="questionOptionId"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool updateQuestionaireAnswerCount(string questionOptionId, DbConnection conn)
        {
            StringBuilder strSql = new StringBuilder();
            // Follows option to question to questionnaire and adds one to that questionnaire's
            // count. Each call adds exactly one. An unknown option id matches no row, and the
            // method returns false.
            strSql.AppendFormat(@"update wm_questionaire a set count = (count+1)  where a.id in ( select questionaire_id from wm_questionaire_question b where b.id in ( select question_id from wm_question_option  c where c.id =@id  ) )");
            DbParameter[] parms = new DbParameter[] {
                          DbHelper.MakeInParameter("@id",DbType.String,50,questionOptionId)          
                     };
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, strSql.ToString(), parms) > 0;
        }

        /// <summary>
        /// 问卷设置最优先
        /// </summary>
        /// <param name="questionaireinfoId"></param>
        /// <param name="orderNo"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool updateQuestionnaireOrderNo(string questionaireinfoId, string orderNo, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            // A blank or whitespace orderNo stores NULL, which the list query sorts after every
            // numbered questionnaire. Any other value is bound as a string parameter.
            if (string.IsNullOrWhiteSpace(orderNo))
            {
                strSql.AppendFormat(@"update wm_questionaire a set order_no = null  where a.id = @id");
            }
            else
            {
                strSql.AppendFormat(@"update wm_questionaire a set order_no = @orderNo  where a.id = @id");
            }

            DbParameter[] parms = new DbParameter[] {
                          DbHelper.MakeInParameter("@id",DbType.String,50,questionaireinfoId),
                          DbHelper.MakeInParameter("@orderNo",DbType.String,50,orderNo)
                     };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), parms) > 0;

        }

        /// <summary>
        /// 生成IN条件的参数列表
        /// </summary>
        /// <param name="values"></param>
        /// <param name="prefix"></param>
        /// <param name="parms"></param>
        /// <returns></returns>
        private static string BuildInParameters(List<string> values, string prefix, List<DbParameter> parms)
        {
            // A null or empty list returns "''" so "in ('')" is still valid SQL. No parameter is
            // added in that case.
            if (values == null || values.Count == 0)
            {
                return "''";
            }
            List<string> names = new List<string>();
            for (var i = 0; i < values.Count; i++)
            {
                // For values ["x", null] with prefix "qid", this returns "@qid0,@qid1" and appends
                // parameters holding "x" and "". Parameters are added after any the caller already
                // put in parms.
                string name = "@" + prefix + i.ToString();
                names.Add(name);
                parms.Add(DbHelper.MakeInParameter(name, DbType.String, 64, values[i] ?? ""));
            }
            return string.Join(",", names.ToArray());
        }

        /// <summary>
        /// 生成选项的参数
        /// </summary>
        /// <param name="question"></param>
        /// <param name="option"></param>
        /// <param name="userModel"></param>
        /// <returns></returns>
        private static DbParameter[] MakeOptionParameters(QuestionaireQuestionModel question, QuestionOptionModel option, UserModel userModel)
        {
            // The names must match the @optionId, @questionId, @questionOption and @Code
            // placeholders in updateQuestionaireinfo's option insert and update.
            return new DbParameter[] {
                          DbHelper.MakeInParameter("@optionId",DbType.String,64,option.Id),
                          DbHelper.MakeInParameter("@questionId",DbType.String,64,question.questionId),
                          DbHelper.MakeInParameter("@questionOption",DbType.String,0,option.questionOption),
                          DbHelper.MakeInParameter("@Code",DbType.String,50,userModel.Code)
                     };
        }

    }
}
