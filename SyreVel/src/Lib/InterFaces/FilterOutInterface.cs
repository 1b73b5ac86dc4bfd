using System.Collections.Generic;
using SyreVel.Lib.Filters;

namespace SyreVel.Lib.InterFaces
{
    /// <summary>
    /// Implemented by screens that keep a list of the filters the user has selected.
    /// </summary>
    interface FilterOutInterface
    {
        /// <summary>
        /// 2018-09-28 추가 
        /// 필터링 대상 저장 객체
        /// </summary>
        List<Filter> SelectFilterList { get; set; }
    }
}
