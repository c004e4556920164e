using System;

namespace BranoFen.Windows.ElephantGui
{
   public class AnalysisMethodKey:IEquatable<AnalysisMethodKey> {

      // 処理シーケンスID
      private string m_idSequence;

      // 対象ノードID
      private readonly ushort ? m_idTarget;

      // 処理シーケンスID
      internal string IdSequence {
         get {
            return m_idSequence;
         }
      }

      // 対象ノードID
      internal ushort ? IdTarget {
         get {
            return m_idTarget;
         }
      }

      // 通信経路番号
      internal byte ? NumberRoute {
         get {
            // The upper byte of the target id is the route number; for example 0x0205 gives route
            // 2.
            return ( byte ? )( m_idTarget == null ? null : m_idTarget >> 8);
         }
      }

      // スレーブアドレス
      internal byte ? SlaveAddress {
         get {
            // The cast keeps only the low byte, so 0x0205 gives slave address 5.
            return ( byte ? )( m_idTarget == null ? null : m_idTarget);
         }
      }

      // コンストラクタ
      internal AnalysisMethodKey( string idSequence, ushort ? idTarget = null) {
         m_idSequence = idSequence;
         m_idTarget = idTarget;
      }

      // 処理メソッドデータを等価判断する
      bool IEquatable<AnalysisMethodKey>.Equals( AnalysisMethodKey targetKey) {
         // Implemented explicitly, so only calls through IEquatable use this comparison; a null
         // argument throws.
         bool isSame = false;
         if ( m_idSequence == targetKey.m_idSequence) {
            // Both sides are lifted to int? so two null targets compare equal, while null against
            // any value does not.
            if ( ( int ? )m_idTarget == ( int ? )targetKey.m_idTarget) {
               isSame = true;
            }
         }
         return isSame;
      }

      // ハッシュ値計算
      public override int GetHashCode() {
         // Must agree with the equality above; a null target hashes to zero, and a null sequence
         // id throws here.
         return m_idSequence.GetHashCode() ^ m_idTarget.GetHashCode();
      }
   }
}
