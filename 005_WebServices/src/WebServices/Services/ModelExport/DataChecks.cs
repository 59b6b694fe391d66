/*
 * Walks the inventory, lot and process tables of the current database and tries to parse every
 * packaging string found, then writes the failures to packaging_parse.txt in the given folder.
 * CheckPackagingParsing drives the work. It clears the static result collections of ParseContext,
 * then runs CheckRecords once per index with a lambda that pulls the packaging fields from each
 * record and hands them to DoParse. The collections are static and a value is examined only the
 * first time it is seen, so a string repeated across records or tables is classified once.
 * TestPackagingParser runs the non-normalized parser over a fixed list of samples.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pilot.Shared;
using Pilot.Shared.Models;
using WebServices.Models.Mapping;
using WebServices.Utilities;
using WebServices.Native;
using System.IO;

namespace WebServices.Services.ModelExport
{
  static class DataChecks
  {
    public static void CheckPackagingParsing(string folderPath)
    {
      try
      {
        System.GC.Collect();

        using (var pws = Belrelor.ManagedPWS.GetCurrent())
        {
          pws.dbapl = 1;
          // dbcur is read back from the property just set, and it is the handle passed to every
          // index lookup, scan and record fetch below.
          var dbcur = pws.dbapl;

          // One scratch buffer is reused for all three scans, and CheckRecords zeroes it before
          // each one.
          var buffer = new byte[40];

          var ctx = new ParseContext();

          // These collections are static, so they are cleared here to drop results from any
          // earlier run before the three scans fill them again.
          ParseContext.didNotParse.Clear();
          ParseContext.parsed.Clear();
          ParseContext.parsedNormalized.Clear();

          var indexINVENTORY1 = Belrelor.ManagedGlobalDatabases.InventoryIx1(dbcur);

          // Each inventory record contributes both its sold and its purchased packaging, and each
          // is passed to DoParse with the record's unit of measure.
          ctx.CheckRecords(dbcur, buffer, indexINVENTORY1, (mmd, parseCtx) =>
          {
            var howSold = INVENTORYMapping.Fields.GetHowSold(mmd);
            var howPurchased = INVENTORYMapping.Fields.GetHowPurchased(mmd);
            var uom = INVENTORYMapping.Fields.GetStringUom(mmd).GetUnitOfMeasure();

            parseCtx.DoParse(howSold, uom);
            parseCtx.DoParse(howPurchased, uom);
          });

          System.GC.Collect();

          var indexLOT1 = Belrelor.ManagedGlobalDatabases.LotIx1(dbcur);

          ctx.CheckRecords(dbcur, buffer, indexLOT1, (mmd, parseCtx) =>
          {
            var howPackaged = LOTMapping.Fields.GetHowPackaged(mmd);

            var uom = LOTMapping.Fields.GetStringUom(mmd).GetUnitOfMeasure();

            parseCtx.DoParse(howPackaged, uom);

            // Each location description is split into a quantity part and a description part, and
            // only the quantity part is checked.
            int n = LOTMapping.Fields.LocationDescCount(mmd);
            for (int i = 0; i < n; ++i)
            {
              string qty, desc;
              PackagingUtility.SplitLocDesc(LOTMapping.Fields.GetLocationDesc(mmd, i), out qty, out desc);

              parseCtx.DoParse(qty, uom);
            }
          });

          System.GC.Collect();

          var indexPROCLine1 = Belrelor.ManagedGlobalDatabases.ProcIx1(dbcur);

          ctx.CheckRecords(dbcur, buffer, indexPROCLine1, (mmd, parseCtx) =>
          {
            var howPackagedValues = PROCESSMapping.Fields.GetFromHowPackaged(mmd);
            var uomValues = PROCESSMapping.Fields.GetFromUnitOfMeasure(mmd);

            // The from-packaging and from-unit lists are paired by index and the loop is bounded
            // by the packaging list, so the unit list needs at least as many entries.
            for (int i = 0; i < howPackagedValues.Count; ++i)
            {
              var howPackaged = howPackagedValues[i];
              var uom = uomValues[i].GetUnitOfMeasure();

              parseCtx.DoParse(howPackaged, uom);
            }
          });

          // Any existing file is overwritten. The report has two sections: strings that neither
          // parser accepted, then the contents of parsedNormalized, which DoParse fills with
          // strings accepted only by the non-normalized parser.
          using (var fw = new StreamWriter(Path.Combine(folderPath, "packaging_parse.txt")))
          {
            fw.WriteLine("Could not parse");
            fw.WriteLine();

            foreach (var dnp in ParseContext.didNotParse)
            {
              fw.WriteLine(dnp);
            }

            fw.WriteLine();
            fw.WriteLine();

            fw.WriteLine("Parsed normalized");
            fw.WriteLine();

            foreach (var pn in ParseContext.parsedNormalized)
            {
              fw.WriteLine(pn);
            }
            GC.KeepAlive(ctx);
            GC.KeepAlive(ParseContext.parsedNormalized);
            GC.KeepAlive(ParseContext.parsed);
            GC.KeepAlive(ParseContext.didNotParse);
          }
        }
      }
      catch (Exception)
      {
      }
    }

    static string[] testValues = new string[]
    {
      "Bulk",
      "N Nbrug Fresno",
      "F F-Peldetor Fresno",
      "F Fresno",
      ".5Lb",
      "R Renbrug Fresno",
      "Lb",
      "6/.6Lb",
      "6/.6LB",
      "25 /",
      "25 / /",
      "25 / / /",
      "25 / / / /",
      "25 / / / / /",
      "25 / / / / / /",
      "6/.75LB",
      "6/.6 Lb",
      "6/.6lb",
      "= POUNDS",
      "E",
      "Gm Fresno",
      "EA",
      "F F F-Peldetor Fresno",
      "F F Fresno",
      "LB",
      "LBS",
      "L",
      ".24Lb",
      ".2Lb",
      "Each",
      ".255Lb",
      ".",
      "BULK",
      "25/",
      ".6 Lb",
      "Ea",
      ".5",
      "IE",
      "OZ",
    };

    internal static void TestPackagingParser()
    {
      var values = new string[]
      {
        ".5Lb",
        ".6 Lb",
        "6/.6Lb",
        "6/.6LB",
        "6/.75LB",
        "6/.6 Lb",
        "6/.6lb",
        ".24Lb",
        ".2Lb",
        ".255Lb",
        ".6 Lb",
      };

      // Only successful parses are kept; a null result is dropped.
      var rv = new List<Packaging>(values.Length);
      foreach (var v in values)
      {
        var pkg = PackagingUtility.TryParsePackaging(v);
        if (pkg != null) { rv.Add(pkg); }
      }
    }

    private enum ParseResult
    {
      Parsed,
      ParsedNormalized,
      DidNotParse,
    }

    private class ParseContext
    {
      public static HashSet<string> parsed = new HashSet<string>();
      public static List<string> didNotParse = new List<string>();
      public static List<string> parsedNormalized = new List<string>();

      public ParseContext()
      {
      }

      /// <summary>
      /// Null or empty values are ignored. Each new value is added to parsed first, so a repeat is
      /// skipped whatever its outcome. The value is then tried with TryParsePackagingNormalized
      /// and, if that returns null, with TryParsePackaging. A normalized success records nothing
      /// further, a success only on the second try goes to parsedNormalized, and a failure on both
      /// goes to didNotParse.
      /// </summary>
      public void DoParse(string value, UnitOfMeasure uom)
      {
        if (string.IsNullOrEmpty(value)) { return; }

        if (!parsed.Contains(value))
        {
          parsed.Add(value);

          var normalized = PackagingUtility.TryParsePackagingNormalized(value);
          if (normalized != null)
          {
            return;
          }
          else
          {
            var nonnormalized = PackagingUtility.TryParsePackaging(value);
            if (nonnormalized != null)
            {
              parsedNormalized.Add(value);
              return;
            }
            else
            {
              didNotParse.Add(value);
            }
          }
        }
      }

      /// <summary>
      /// Does the parse function on each record on the index that is given using the dbcur
      /// </summary>
      /// <param name="dbcur"></param>
      /// <param name="buffer">scratch buffer for the index scan, cleared before the scan starts</param>
      /// <param name="index"></param>
      /// <param name="parse"></param>
      public void CheckRecords(ushort dbcur, byte[] buffer, Belrelor.ManagedMMD index, Action<Belrelor.RefMMD, ParseContext> parse)
      {
        // The scan starts from a zeroed buffer with direction 0, and every step after the first
        // record uses direction 1. A record number of 0 from IndexStep ends the loop, so an index
        // with no records calls parse zero times.
        Array.Clear(buffer, 0, buffer.Length);
        short direction = 0;

        long iteration = 0;
        while (true)
        {
          var recNum = Record.IndexStep(dbcur, index.Native, buffer, direction);
          if (recNum == 0) { break; }

          direction = 1;

          // The record handle is disposed as soon as parse returns, so the callback must not keep
          // rmmd beyond the call.
          using (var rmmd = Belrelor.RefMMD.GetMMD(dbcur, recNum))
          {
            parse(rmmd, this);
            ++iteration;
          }
        }
      }
    }
  }
}
