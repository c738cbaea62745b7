using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.V2.Datatypes.Response;

namespace LANVOLIA.DataModule.Functions.Kundenverwaltung
{
  /// <summary>
  /// The hit statistics as CSV files (";"-separated, UTF-8), one column per day from..to. Note the
  /// order here: from, then to (the hit getters take to, then from).
  /// </summary>
  public class ExportFunctions
  {
    public const string Separator = ";";
    public const string DateFormat = "dd.MM.yyyy";

    private readonly DataModule _DataModule;

    internal ExportFunctions(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    /// <summary>Completes the hits to one per day from..to (missing days with 0), in date order, labelled by date.</summary>
    public void FillHits(ref List<Hit> hits, DateTime dateFrom, DateTime dateTo)
    {
      Dictionary<DateTime, Hit> byDay = new Dictionary<DateTime, Hit>();
      if (hits != null)
        foreach (Hit hit in hits)
        {
          Hit existing;
          if (byDay.TryGetValue(hit.Date.Date, out existing))
            existing.Count += hit.Count;
          else
            byDay[hit.Date.Date] = new Hit { Date = hit.Date.Date, Count = hit.Count };
        }

      List<Hit> filled = new List<Hit>();
      for (DateTime day = dateFrom.Date; day <= dateTo.Date; day = day.AddDays(1))
      {
        Hit hit;
        if (!byDay.TryGetValue(day, out hit))
          hit = new Hit { Date = day, Count = 0 };
        hit.Label = day.ToString(DateFormat);
        filled.Add(hit);
      }
      hits = filled;
    }

    /// <summary>One line per user of each customer: trader, customer number, user, then the hits per day.</summary>
    public void ExportUserHitsToFile(string directory, string fileName, Result<List<CustomerHits>> customerHits, DateTime dateFrom, DateTime dateTo, Trader trader)
    {
      using (StreamWriter writer = new StreamWriter(Path.Combine(directory, fileName), false, Encoding.UTF8))
      {
        writer.WriteLine(Header(dateFrom, dateTo, "CustomerNo", "User"));
        if (customerHits.Value == null)
          return;
        foreach (CustomerHits customer in customerHits.Value)
        {
          if (customer.UserHits == null)
            continue;
          foreach (CustomerUserHits user in customer.UserHits)
          {
            List<Hit> hits = user.Hits;
            FillHits(ref hits, dateFrom, dateTo);
            writer.WriteLine(Line(trader, new[] { customer.CustomerNo, user.Username }, hits));
          }
        }
      }
    }

    /// <summary>One line for the trader: trader, then the hits per day.</summary>
    public void ExportTraderHitsToFile(string directory, string fileName, List<Hit> hits, DateTime dateFrom, DateTime dateTo, Trader trader)
    {
      FillHits(ref hits, dateFrom, dateTo);
      using (StreamWriter writer = new StreamWriter(Path.Combine(directory, fileName), false, Encoding.UTF8))
      {
        writer.WriteLine(Header(dateFrom, dateTo));
        writer.WriteLine(Line(trader, new string[0], hits));
      }
    }

    private string Header(DateTime dateFrom, DateTime dateTo, params string[] columns)
    {
      List<string> header = new List<string> { Quote("Trader") };
      foreach (string column in columns)
        header.Add(Quote(column));
      for (DateTime day = dateFrom.Date; day <= dateTo.Date; day = day.AddDays(1))
        header.Add(day.ToString(DateFormat));
      return string.Join(Separator, header);
    }

    private static string Line(Trader trader, string[] columns, List<Hit> hits)
    {
      List<string> line = new List<string> { Quote(trader != null ? trader.Bez : string.Empty) };
      foreach (string column in columns)
        line.Add(Quote(column));
      foreach (Hit hit in hits)
        line.Add(hit.Count.ToString());
      return string.Join(Separator, line);
    }

    /// <summary>Quotes a text field; quotes inside are doubled.</summary>
    private static string Quote(string value)
    {
      return "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"";
    }
  }
}
