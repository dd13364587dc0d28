using Xunit;

// 窗体、设置文件和数据库是共用的，测试一个一个地跑
[assembly: CollectionBehavior(DisableTestParallelization = true)]
