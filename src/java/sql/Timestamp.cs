/*
 * Wraps a single mutable DateTime in a value type; copies are independent.
 */
using System;

namespace java.sql
{
  public struct Timestamp
  {
    /// <summary>
    /// An unassigned Timestamp holds default(DateTime), which is DateTime.MinValue.
    /// </summary>
    public DateTime value;
  }
}
