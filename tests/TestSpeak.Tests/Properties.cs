// 画面は一つのスレッドで順に動かす
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
