/*
 * Runs a service bundle history entry through the model's storage mapping and back, then works out
 * a bundle date window and formats four byte counts both as bytes and as bits. Each result is
 * written to the console.
 */
using System;
using System.Collections.Generic;
using Brimerel.Agent.Service.Model.General;
using Brimerel.Agent.Service.Model.SqliteModel;
using Brimerel.Agent.Service.Model.Util;

// Stores a service bundle history entry, reads it back, and prints a bundle window and data sizes.
var history = new LocalServiceBundleHistoryVm
{
    Id = 7,
    ServiceBundleName = "bundle-0310.zip",
    RequestTargetDay = "03/10/2024",
    GenerationTimeMinutes = 2.5,
    HistoryDate = new DateTime(2024, 3, 10, 14, 30, 0),
    Warnings = new List<string> { "TNG log missing", "SII not configured" },
    FileUploadProgressData = new FileUploadProgressData(@"C:\bundles\bundle-0310.zip") { TransferredBytes = 512, TotalBytes = 2048, PercentDone = 25 }
};

// The stored row keeps the warning list and the upload progress as JSON text, and it keeps the
// minutes as a string. The next three lines print that stored form.
var row = history.ToLocalServiceBundleHistory();
Console.WriteLine($"Stored warnings:      {row.Warnings}");
Console.WriteLine($"Stored progress:      {row.FileUploadProgressData}");
Console.WriteLine($"Stored minutes:       {row.GenerationTimeMinutes}");

// Mapping back parses that text into a list, a progress object and a number again.
var readBack = row.ToServiceBundleHistoryVm();
Console.WriteLine($"Read back:            {readBack.ServiceBundleName}, {readBack.Warnings.Count} warnings, " +
                  $"{readBack.FileUploadProgressData.PercentDone}% of {readBack.FileUploadProgressData.SourceFileFullPath}");
// The date text ends with the initials of the local time zone name for that date.
Console.WriteLine($"History date:         {readBack.HistoryDateString}");

// Under a month-first culture the target day is March 10. Two days back gives a window of
// 2024-03-08 00:00:00 through 2024-03-10 23:59:59.
var bundle = new BundleParameters { Args = new ServiceBundleArgs { RequestTargetDay = history.RequestTargetDay }, RequestNumberOfDays = 2 };
Console.WriteLine($"Bundle window:        {bundle.StartDate:yyyy-MM-dd HH:mm:ss} .. {bundle.EndDate:yyyy-MM-dd HH:mm:ss}");

foreach (var size in new long[] { 0, 150, 1572864, 3L * 1024 * 1024 * 1024 })
    Console.WriteLine($"Size {size,12}:    {FormatHelper.FormatDataSize(size)} ({FormatHelper.FormatDataSize(size, true)})");
