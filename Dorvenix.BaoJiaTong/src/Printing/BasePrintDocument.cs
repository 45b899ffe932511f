using System.Collections.Generic;
using System.Drawing.Printing;


namespace Dorvenix.BaoJiaTong.Printing
{

    /// <summary>
    /// PrintBlock的生成基类
    /// 继承（System.Drawing.Printing.PrintDocument）抽象类
    /// 1、处理打印对象由类 PrintBlock 构成
    /// 2、按Block分页处理生成的数据对象 
    /// </summary>
    public class BasePrintDocument : PrintDocument
    {
        /// <summary>
        /// Blocks print in list order. Each block keeps its own position, so a later page can
        /// continue where it stopped.
        /// </summary>
        List<PrintBlock> _Blocks = new List<PrintBlock>();
		int _PageCount = 1;

        /// <summary>
        /// 打印总页数属性
        /// </summary>
		public int PageCount {
			get {
				return _PageCount;
			}
			set {
				// The event fires only on a real change, so setting the same count again raises
				// nothing.
				if( _PageCount!=value ) {
					_PageCount = value;
					if( OnPageCountChanged!=null )
						OnPageCountChanged( this, new System.EventArgs() );
				}
			}
		}
	
        /// <summary>
        /// 处理打印对象集合
        /// 对象独立，不能交叉（自我把握）
        /// </summary>
		protected List<PrintBlock> Blocks 
		{
			get {	return _Blocks;		}
			set{    _Blocks=value;      }
		}

        /// <summary>
        /// 添加一个处理对象
        /// </summary>
		protected void AddBlock( PrintBlock oBlock )
		{
			_Blocks.Add( oBlock );
		}

        /// <summary>
        /// 由处理对象集合重置控制参数
        /// </summary>
		public void ResetBlocks()
		{
			// This must run before every print job so each block restarts from its beginning;
			// QuotePrintDocument calls it in OnBeginPrint.
			foreach( PrintBlock oBlock in _Blocks ) {
				oBlock.Reset();
			}
		}
	
        /// <summary>
        /// 对象个性化打印参数--虚方法
        /// </summary>
        /// <returns></returns>
        public virtual PrintOption GetOption()
        {
            // Null means no per-document options; subclasses override this to supply some.
            return null;
        }


        /// <summary>
        /// 页数转换事件处理
        /// 页数转换属性响应的可能性需要
        /// </summary>
        public event System.EventHandler OnPageCountChanged;
	}
}
