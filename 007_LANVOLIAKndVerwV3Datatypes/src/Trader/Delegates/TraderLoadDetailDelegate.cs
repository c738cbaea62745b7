/*
 * Declares a delegate that takes an Int32 trader value and returns a TraderDetail.
 */
using System;

namespace LANVOLIA.KndVerw.V3.Datatypes.Trader.Delegates
{
   public delegate TraderDetail TraderLoadDetailDelegate(System.Int32 trader);
}
