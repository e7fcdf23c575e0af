/*
 * Runs one category through CategoryDAO from creation to removal on a single DbHelper connection.
 * The same connection is passed to Add, FindById and Delete, and the printed line shows the fields
 * as read back.
 */
using System;
using System.Data.Common;
using RendaDex.DBUtility;
using RendaDex.Media.Constant;
using RendaDex.Media.DBDAO;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.DBDAO.Example
{
    /// <summary>Adds a category through CategoryDAO on a DbHelper connection, reads it back and removes it.</summary>
    static class Program
    {
        static void Main()
        {
            using (DbConnection connection = DbHelper.CreateConnection())
            {
                CategoryDAO dao = new CategoryDAO();
                // The name includes DateTime.Now.Ticks, so repeated runs create different names.
                CategoryModel category = new CategoryModel { Id = IDHelper.NewID().ToString(), Name = "example " + DateTime.Now.Ticks, Type = "program", Remark = "README example" };
                dao.Add(category, connection);
                CategoryModel read = dao.FindById(category.Id, connection);
                Console.WriteLine("read category {0}: name={1} type={2} remark={3}", read.Id, read.Name, read.Type, read.Remark);
                dao.Delete(category.Id, connection);
            }
        }
    }
}
