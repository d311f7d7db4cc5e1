/*
 * The tests share MainForm's static cookies and log and the AliUrl setting, so they run one at a time.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
