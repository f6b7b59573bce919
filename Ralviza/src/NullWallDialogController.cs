/*
 * Shows one NullWall as a row of six bordered labels: story number, direction sign, and start and
 * end coordinates. Assigning the NullWall property stores the object and refreshes every label at
 * once through setValue, so the row always reflects the most recently assigned object.
 */
using Geometry;

namespace Ralviza
{
  public class NullWallDialogController : System.Windows.Forms.UserControl
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label _storyLB;
    private System.Windows.Forms.Label _signLB;
    private System.Windows.Forms.Label _startXLB;
    private System.Windows.Forms.Label _startYLB;
    private System.Windows.Forms.Label _endXLB;
    private System.Windows.Forms.Label _endYLB;

    private NullWall _nullWall;

    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      this._storyLB = new System.Windows.Forms.Label();
      this._signLB = new System.Windows.Forms.Label();
      this._startXLB = new System.Windows.Forms.Label();
      this._startYLB = new System.Windows.Forms.Label();
      this._endXLB = new System.Windows.Forms.Label();
      this._endYLB = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // _storyLB
      // 
      this._storyLB.BackColor = System.Drawing.Color.White;
      this._storyLB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this._storyLB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this._storyLB.ForeColor = System.Drawing.Color.Black;
      this._storyLB.Location = new System.Drawing.Point(0, 0);
      this._storyLB.Name = "_storyLB";
      this._storyLB.Size = new System.Drawing.Size(72, 27);
      this._storyLB.TabIndex = 31;
      this._storyLB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // _signLB
      // 
      this._signLB.BackColor = System.Drawing.Color.White;
      this._signLB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this._signLB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this._signLB.ForeColor = System.Drawing.Color.Black;
      this._signLB.Location = new System.Drawing.Point(71, 0);
      this._signLB.Name = "_signLB";
      this._signLB.Size = new System.Drawing.Size(72, 27);
      this._signLB.TabIndex = 32;
      this._signLB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // _startXLB
      // 
      this._startXLB.BackColor = System.Drawing.Color.White;
      this._startXLB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this._startXLB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this._startXLB.ForeColor = System.Drawing.Color.Black;
      this._startXLB.Location = new System.Drawing.Point(142, 0);
      this._startXLB.Name = "_startXLB";
      this._startXLB.Size = new System.Drawing.Size(72, 27);
      this._startXLB.TabIndex = 33;
      this._startXLB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // _startYLB
      // 
      this._startYLB.BackColor = System.Drawing.Color.White;
      this._startYLB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this._startYLB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this._startYLB.ForeColor = System.Drawing.Color.Black;
      this._startYLB.Location = new System.Drawing.Point(213, 0);
      this._startYLB.Name = "_startYLB";
      this._startYLB.Size = new System.Drawing.Size(72, 27);
      this._startYLB.TabIndex = 34;
      this._startYLB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // _endXLB
      // 
      this._endXLB.BackColor = System.Drawing.Color.White;
      this._endXLB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this._endXLB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this._endXLB.ForeColor = System.Drawing.Color.Black;
      this._endXLB.Location = new System.Drawing.Point(284, 0);
      this._endXLB.Name = "_endXLB";
      this._endXLB.Size = new System.Drawing.Size(72, 27);
      this._endXLB.TabIndex = 35;
      this._endXLB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // _endYLB
      // 
      this._endYLB.BackColor = System.Drawing.Color.White;
      this._endYLB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this._endYLB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this._endYLB.ForeColor = System.Drawing.Color.Black;
      this._endYLB.Location = new System.Drawing.Point(355, 0);
      this._endYLB.Name = "_endYLB";
      this._endYLB.Size = new System.Drawing.Size(72, 27);
      this._endYLB.TabIndex = 36;
      this._endYLB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // NullWallDialogController
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this._endYLB);
      this.Controls.Add(this._endXLB);
      this.Controls.Add(this._startYLB);
      this.Controls.Add(this._startXLB);
      this.Controls.Add(this._signLB);
      this.Controls.Add(this._storyLB);
      this.Name = "NullWallDialogController";
      this.Size = new System.Drawing.Size(432, 28);
      this.ResumeLayout(false);

    }
    #endregion


    public NullWallDialogController()
    {
      //
      // Windows フォーム デザイナ サポートに必要です。
      //
      InitializeComponent();
    }

    public NullWall NullWall
    {
      get
      {
        return _nullWall;
      }
      set
      {
        _nullWall = value;
        // The assigned value must not be null, because setValue reads its members straight away.
        setValue();
      }
    }
    public void setValue()
    {
      // Story is shown counting from one, so a Story of 0 displays as 1.
      int n = _nullWall.Story + 1;
      _storyLB.Text = n.ToString( "0" );

      // The first non-null of wall1, wall2 and brace decides the sign: a horizontal slope gives X,
      // a vertical slope gives Y, and anything else gives XY. If all three are null, the sign
      // label keeps its previous text.
      if ( _nullWall.wall1 != null )
      {
        if ( _nullWall.wall1.slopeType() == SlopeType.Horizontal )
        {
          _signLB.Text = "X";
        }
        else if ( _nullWall.wall1.slopeType() == SlopeType.Vertical )
        {
          _signLB.Text = "Y";
        }
        else
        {
          _signLB.Text = "XY";
        }
      }
      else if ( _nullWall.wall2 != null )
      {
        if ( _nullWall.wall2.slopeType() == SlopeType.Horizontal )
        {
          _signLB.Text = "X";
        }
        else if ( _nullWall.wall2.slopeType() == SlopeType.Vertical )
        {
          _signLB.Text = "Y";
        }
        else
        {
          _signLB.Text = "XY";
        }
      }
      else if ( _nullWall.brace != null )
      {
        if ( _nullWall.brace.slopeType() == SlopeType.Horizontal )
        {
          _signLB.Text = "X";
        }
        else if ( _nullWall.brace.slopeType() == SlopeType.Vertical )
        {
          _signLB.Text = "Y";
        }
        else
        {
          _signLB.Text = "XY";
        }
      }

      // The "0" format shows no decimal places, so a fractional coordinate such as 12.6 appears as
      // 13.
      _startXLB.Text = _nullWall.startPoint.X.ToString( "0" );
      _startYLB.Text = _nullWall.startPoint.Y.ToString( "0" );
      _endXLB.Text = _nullWall.endPoint.X.ToString( "0" );
      _endYLB.Text = _nullWall.endPoint.Y.ToString( "0" );
    }
  }
}
