/*
 * Serves questionnaires to a playback device and stores its answers. A list query first picks the
 * questionnaires visible to the device. For one chosen questionnaire, getInterfaceQuestionnaire
 * then creates the object with its header, getQuesion attaches enabled questions, and
 * getQuestionOption attaches each question's enabled options, each stage filling and returning the
 * same object. getQuestionOption does nothing unless getQuesion has run first and found questions.
 * Answers are written one option at a time, and the insert itself looks up the question and
 * questionnaire from that option.
 */
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB.WM.Player;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NLog;
using RendaDex.DBUtility;

using System.Data.Common;
using System.Data;

namespace RendaDex.Media.DBDAO
{
    public class WmPlayerQuestionnairesDAO : BaseDAO, IWmPlayerQuestionnairesDAO
    {
        /// <summary>
        /// 查询有效问卷
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public List<Questionnaire> getQuestionnaireList(DbConnection conn, String deviceId)
        {
            StringBuilder sbSql = new StringBuilder();
            // Lists questionnaires whose state and check_state are both 2 and that are shared
            // (belong 0) or tied to one of the device's wards (belong 1). Shared ones come first.
            // "order_no is null" sorts 0 for set values and 1 for NULL, so unnumbered ones follow
            // numbered ones, and ties go newest first.
            sbSql.Append("SELECT a.* FROM wm_questionaire A WHERE "
           + " A.state=2 and A.check_state = 2 and (A.belong = 0 OR (A.belong = 1 AND A.ward_code IN "
           + "(SELECT ward_code FROM wm_player_ward_ref  WHERE DeviceId = @deviceId))) "
           + " ORDER BY A.belong , A.order_no is null, A.order_no, A.create_time desc  ");
            DbParameter[] dbParameters = { DbHelper.MakeInParameter("@deviceId", DbType.String, 50, deviceId) };

            List<Questionnaire> result = new List<Questionnaire>();
            using (DbDataReader sdr = DbHelper.ExecuteReader(conn, CommandType.Text, sbSql.ToString(), dbParameters))
            {
                while (sdr.Read())
                {
                    // Only id and name are filled; the header words, questions and options are
                    // loaded by the per-questionnaire calls.
                    Questionnaire item = new Questionnaire();
                    item.Id = sdr["id"].ToString();
                    item.Name = sdr["name"].ToString();
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// 查询问卷
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="questionnaireId"></param>
        /// <returns></returns>
        public Questionnaire getInterfaceQuestionnaire(DbConnection conn, string questionnaireId, string deviceId)
        {
            // The lookup filters on the id alone, with no state or ward test. Only the first row
            // is read, and null is returned when nothing matches.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("SELECT a.* FROM wm_questionaire A WHERE "
           + "  A.id = @questionnaire_id ORDER BY A.belong ,A.order_no");
            DbParameter[] dbParameters = { DbHelper.MakeInParameter("@questionnaire_id", DbType.String, 50, questionnaireId) };

            Questionnaire questionnaire = null;
            using (DbDataReader sdr = DbHelper.ExecuteReader(conn, CommandType.Text, sbSql.ToString(), dbParameters))
            {
                while (sdr.Read())
                {
                    questionnaire = new Questionnaire();
                    questionnaire.Id = sdr["id"].ToString();
                    questionnaire.Name = sdr["name"].ToString();
                    questionnaire.StartWord = sdr["start_word"].ToString();
                    questionnaire.EndWord = sdr["end_word"].ToString();
                    break;
                }
            }
            return questionnaire;
        }

        /// <summary>
        /// 查询问题
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="questionnaire"></param>
        /// <returns></returns>
        public Questionnaire getQuesion(DbConnection conn, Questionnaire questionnaire)
        {

            // A null questionnaire, or one without an id, comes back unchanged and no query is
            // run.
            if (questionnaire == null || string.IsNullOrEmpty(questionnaire.Id))
            {
                return questionnaire;
            }

            StringBuilder sbSql = new StringBuilder();
            // Disabled questions are skipped and the rest come in display order. No enabled
            // questions gives an empty list, which makes getQuestionOption skip the questionnaire.
            sbSql.Append("SELECT A.* FROM wm_questionaire_question A WHERE "
           + "  A.questionaire_id = @questionnaire_id AND A.enable = 1 ORDER BY A.order_no");
            DbParameter[] dbParameters = { DbHelper.MakeInParameter("@questionnaire_id", DbType.String, 50, questionnaire.Id) };
            using (DbDataReader sdr = DbHelper.ExecuteReader(conn, CommandType.Text, sbSql.ToString(), dbParameters))
            {
                List<QuestionModel> questionList = new List<QuestionModel>();
                while (sdr.Read())
                {
                    QuestionModel question = new QuestionModel();
                    question.Id = sdr["id"].ToString();
                    question.Question = sdr["question"].ToString();
                    // int.Parse throws on NULL (DBNull gives "") or on non-numeric text.
                    // QuestionList is assigned only after the loop, so a throw leaves it
                    // untouched.
                    question.OptionType = int.Parse(sdr["option_type"].ToString());
                    question.HaveTo = int.Parse(sdr["have_to"].ToString());
                    questionList.Add(question);
                }
                questionnaire.QuestionList = questionList;
            }
            return questionnaire;
        }

        /// <summary>
        /// 查询答案
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="questionnaire"></param>
        /// <returns></returns>
        public Questionnaire getQuestionOption(DbConnection conn, Questionnaire questionnaire)
        {
            // Needs QuestionList filled by getQuesion. One query runs per question, so n questions
            // cost n round trips, each reader closed before the next opens.
            if (questionnaire == null || string.IsNullOrEmpty(questionnaire.Id) || questionnaire.QuestionList == null
                || questionnaire.QuestionList.Count == 0)
            {
                return questionnaire;
            }

            StringBuilder sbSql = new StringBuilder();
            foreach (QuestionModel question in questionnaire.QuestionList)
            {
                sbSql = sbSql.Clear();
                sbSql.Append("SELECT A.* FROM wm_question_option A WHERE "
                + "  A.question_id = @question_id AND A.enable = 1 ORDER BY A.order_no");
                DbParameter[] dbParameters = { DbHelper.MakeInParameter("@question_id", DbType.String, 50, question.Id) };
                using (DbDataReader sdr = DbHelper.ExecuteReader(conn, CommandType.Text, sbSql.ToString(), dbParameters))
                {
                    List<QuestionOption> questionList = new List<QuestionOption>();
                    while (sdr.Read())
                    {
                        QuestionOption questionOption = new QuestionOption();
                        questionOption.Id = sdr["id"].ToString();
                        questionOption.Option = sdr["question_option"].ToString();
                        questionList.Add(questionOption);
                    }
                    // A question with no enabled options gets an empty list rather than null.
                    question.QuestionOptionList = questionList;
                }
            }
            return questionnaire;
        }

        /// <summary>
        /// 新增回馈
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="wardCode"></param>
        /// <param name="deviceId"></param>
        /// <param name="optionId"></param>
        /// <param name="batch"></param>
        /// <returns></returns>
        public bool setInterfaceAnswer(DbConnection conn, string wardCode, string deviceId, string optionId, string batch)
        {
            // The INSERT ... SELECT reads the question and questionnaire ids from the option row,
            // so the caller supplies only the option. If the option id matches no option joined to
            // a question, the select yields no row, nothing is inserted and false is returned.
            StringBuilder sbSql = new StringBuilder();

            var answerId = NewID();
            sbSql.Append("INSERT INTO wm_questionaire_answer ");
            sbSql.Append("(id,questionaire_id,question_id,option_id,batch,ward_code,deviceId,"
            + "create_id,create_time,modify_id,modify_time) ");
            sbSql.Append("SELECT ");
            // The create and modify ids are NULL, and both timestamps take the database's now().
            sbSql.Append("@id,b.questionaire_id,a.question_id,@option_id,@batch,@ward_code, "
                + "@deviceId,null,now(),null,now() "
                + "FROM wm_question_option a,  wm_questionaire_question b  WHERE  "
                + "a.question_id =  b.id and a.id = @option_id LIMIT 0,1");
            DbParameter[] dbParameters = {
                DbHelper.MakeInParameter("@id",DbType.String,50,answerId),
                DbHelper.MakeInParameter("@option_id",DbType.String,50,optionId),
                DbHelper.MakeInParameter("@batch",DbType.String,50,batch),
                DbHelper.MakeInParameter("@ward_code",DbType.String,50,wardCode),
                DbHelper.MakeInParameter("@deviceId",DbType.String,50,deviceId)
            };
            // LIMIT 0,1 caps the insert at one row, so the new id is used once at most.
            if (DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(sbSql), dbParameters) > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        ///  check questionnaire
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="optionId"></param>
        /// <returns></returns>
        public bool checkQuestionnaireStateByOptionId(DbConnection conn, string optionId)
        {
            // A null or empty option id gives false without querying.
            if(string.IsNullOrEmpty(optionId))
            {
                return false;
            }
            StringBuilder sbSql = new StringBuilder();
            // True when the option belongs to a questionnaire with state 2. Unlike the list query,
            // neither check_state nor the device's ward is tested here.
            sbSql.Append("select DISTINCT c.* from wm_question_option a, wm_questionaire_question b, wm_questionaire c "
                + "where a.question_id = b.id and b.questionaire_id = c.id and a.id= @option_id and c.state = 2 ");
            DbParameter[] dbParameters = { DbHelper.MakeInParameter("@option_id",DbType.String,50,optionId) };
            using (DbDataReader sdr = DbHelper.ExecuteReader(conn, CommandType.Text, sbSql.ToString(), dbParameters ))
            {
                // Only the existence of a row matters; returning inside the using still disposes
                // the reader.
                if(sdr.Read())
                {
                    return true;
                }
            }
            return false;
        }
    }
}
