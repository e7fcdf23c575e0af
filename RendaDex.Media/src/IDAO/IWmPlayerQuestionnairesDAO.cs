/*
 * Declares questionnaire access for a device id: listing, loading one by id, and two methods named
 * for questions and options that each take a Questionnaire and return one. Answers are stored with
 * ward code, device, option id and batch, and a check by option id returns a bool.
 */
using RendaDex.Media.Model.DB.WM.Player;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of WmPlayerQuestionnairesDAO.</summary>
    public interface IWmPlayerQuestionnairesDAO
    {
        List<Questionnaire> getQuestionnaireList(DbConnection conn, String deviceId);
        Questionnaire getInterfaceQuestionnaire(DbConnection conn, string questionnaireId, string deviceId);
        Questionnaire getQuesion(DbConnection conn, Questionnaire questionnaire);
        Questionnaire getQuestionOption(DbConnection conn, Questionnaire questionnaire);
        bool setInterfaceAnswer(DbConnection conn, string wardCode, string deviceId, string optionId, string batch);
        bool checkQuestionnaireStateByOptionId(DbConnection conn, string optionId);
    }
}
