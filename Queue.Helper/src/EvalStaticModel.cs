/*
 * Holds two double rates, satisfied and dissatisfied, as plain settable properties with no
 * computation.
 */
using System.Collections.Generic;
namespace Queue.Helper
{
    public class EvalStaticModel
    {
        /// <summary>
        /// 满意率 
        /// </summary>
        public double manyilv { get; set; }
        /// <summary>
        /// 不满意率
        /// </summary>
        public double bumanyilv { get; set; }
    }

}
