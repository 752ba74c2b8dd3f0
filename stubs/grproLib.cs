// Stand-in for the Grid++Report COM library, which can't be had here.
namespace grproLib { }
