/*
 * Declares the four queuerecordhis lookups (by CustomIDCard, CustomName, CustomPhone and
 * IsProcessed) as abstract methods that a database-specific subclass such as MySqlObjectProxy
 * overrides.
 */
using System.Collections.Generic;
using System.Data.Common;
namespace Queue.Helper
{
    // 对象代理接口定义
    public abstract partial class ObjectProxy
    {
		public abstract List<queuerecordhis> LoadqueuerecordhissByCustomIDCard(string input_CustomIDCard) ;
		public abstract List<queuerecordhis> LoadqueuerecordhissByCustomName(string input_CustomName) ;
		public abstract List<queuerecordhis> LoadqueuerecordhissByCustomPhone(string input_CustomPhone) ;
		public abstract List<queuerecordhis> LoadqueuerecordhissByIsProcessed(byte input_IsProcessed) ;
    }
}
