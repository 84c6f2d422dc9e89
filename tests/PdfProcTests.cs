using System.Collections.Generic;
using System.IO;
using PRINEREX_Software;
using WW.Cad.Model.Entities;
using Xunit;

namespace Tests
{
    public class PdfProcTests
    {
        // A magenta closed label outline, two touching lines, a circle and a filled 4 mm square.
        const string Dxf = "0\nSECTION\n2\nENTITIES\n"
            + "0\nLWPOLYLINE\n8\n0\n62\n6\n90\n4\n70\n1\n10\n10\n20\n10\n10\n60\n20\n10\n10\n60\n20\n40\n10\n10\n20\n40\n"
            + "0\nLINE\n8\n0\n62\n6\n10\n70\n20\n10\n11\n90\n21\n10\n"
            + "0\nLINE\n8\n0\n62\n6\n10\n90\n20\n10\n11\n90\n21\n30\n"
            + "0\nCIRCLE\n8\n0\n62\n6\n10\n100\n20\n20\n40\n5\n"
            + "0\nHATCH\n8\n0\n62\n7\n91\n1\n92\n2\n72\n0\n73\n1\n93\n4\n10\n2\n20\n2\n10\n6\n20\n2\n10\n6\n20\n6\n10\n2\n20\n6\n"
            + "0\nENDSEC\n0\nEOF\n";

        static string WriteDxf()
        {
            string path = Path.Combine(TestHost.NewHome(), "label.dxf");
            File.WriteAllText(path, Dxf);
            return path;
        }

        [Fact]
        public void FiguresAreJoinedSortedAndWoundAndTheMarkIsTheSquare()
        {
            string path = WriteDxf();
            ClassPdfProc proc = new ClassPdfProc();

            List<DxfEntity> figures = proc.GetFigures(path);
            Assert.Equal(3, figures.Count);
            DxfPolyline2D joined = (DxfPolyline2D)figures.Find(f => f is DxfPolyline2D p && p.Vertices.Count == 4 && p.Vertices[0].X == 70);
            Assert.Equal(30, joined.Vertices[3].Y);

            DxfPolyline2D mark = proc.GetBlackmark(path);
            Assert.Equal(new[] { 2d, 6, 6, 2 }, new[] { mark.Vertices[0].X, mark.Vertices[1].X, mark.Vertices[2].X, mark.Vertices[3].X });

            List<DxfEntity> sorted = proc.GetSortedFigures(figures, false, false);
            Assert.Equal("CIRCLE", sorted[0].EntityType);
            Assert.Same(joined, sorted[1]);

            DxfPolyline2D outline = (DxfPolyline2D)proc.GetClockwiseFigures(sorted)[2];
            Assert.Equal(10, outline.Vertices[0].X);
            Assert.Equal(10, outline.Vertices[0].Y);
            Assert.True(outline.Vertices[1].Y <= outline.Vertices[0].Y);
        }
    
        [Fact]
        public void TheMarkIsTheLowestLeftSquareWhicheverComesFirst()
        {
            string square = "0\nHATCH\n8\n0\n91\n1\n92\n2\n72\n0\n73\n1\n93\n4\n10\n{0}\n20\n{1}\n10\n{2}\n20\n{1}\n10\n{2}\n20\n{3}\n10\n{0}\n20\n{3}\n";
            string path = Path.Combine(TestHost.NewHome(), "marks.dxf");
            File.WriteAllText(path, "0\nSECTION\n2\nENTITIES\n" + string.Format(square, 50, 50, 54, 54) + string.Format(square, 5, 3, 9, 7) + "0\nENDSEC\n0\nEOF\n");
            DxfPolyline2D mark = new ClassPdfProc().GetBlackmark(path);
            Assert.Equal(5, mark.Vertices[0].X);
            Assert.Equal(3, mark.Vertices[0].Y);
        }
    }
}
